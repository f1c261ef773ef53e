/*
 * Response to a relation revocation. StatusResponseType supplies the status part, and this class
 * adds one optional SecuredRevokeRelationResponse element of secured content.
 */
namespace be.belvilio.draratro.recipe.protocol.v4
{
	using global::System;
	using global::System.Runtime.Serialization;
	using global::be.belvilio.draratro.commons.protocol.v2;
	using global::be.belvilio.draratro.recipe.core.v4;
	using global::IKVM.Attributes;
	using global::java.io;
	using global::javax.xml.bind.annotation;

	[XmlType(name = "RevokeRelationResponseType", propOrder = new string[]
	{
		"securedRevokeRelationResponse"
	})]
	[XmlAccessorType("FIELD")]
	[Serializable]
	public class RevokeRelationResponseType : StatusResponseType
	{
		[LineNumberTable(35)]
		public RevokeRelationResponseType()
		{
		}

		// Serialization constructor that defers entirely to StatusResponseType's constructor.
		[HideFromJava]
		protected RevokeRelationResponseType(SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		// Null when the bound response lacked the element.
		[LineNumberTable(51)]
		public virtual SecuredContentType getSecuredRevokeRelationResponse()
		{
			return securedRevokeRelationResponse;
		}

		[LineNumberTable(new byte[]
		{
			159,
			127,
			162,
			104
		})]
		public virtual void setSecuredRevokeRelationResponse(SecuredContentType value)
		{
			securedRevokeRelationResponse = value;
		}

		// This element has no required flag, unlike SecuredRevokeRelationRequest. It may therefore
		// be missing from a response that still binds.
		[XmlElement(name = "SecuredRevokeRelationResponse")]
		protected internal SecuredContentType securedRevokeRelationResponse;
	}
}
