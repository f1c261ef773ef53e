/*
 * Request for revoking a relation, built like the other v4 requests. ProgramId comes from
 * RequestType, and the payload is a single required SecuredRevokeRelationRequest element of
 * secured content.
 */
namespace be.belvilio.draratro.recipe.protocol.v4
{
	using global::System;
	using global::System.Runtime.Serialization;
	using global::be.belvilio.draratro.recipe.core.v4;
	using global::IKVM.Attributes;
	using global::java.io;
	using global::javax.xml.bind.annotation;

	[XmlType(name = "RevokeRelationRequestType", propOrder = new string[]
	{
		"securedRevokeRelationRequest"
	})]
	[Serializable]
	[XmlAccessorType("FIELD")]
	public class RevokeRelationRequestType : RequestType
	{
		[LineNumberTable(34)]
		public RevokeRelationRequestType()
		{
		}

		[HideFromJava]
		protected RevokeRelationRequestType(SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		[LineNumberTable(50)]
		public virtual SecuredContentType getSecuredRevokeRelationRequest()
		{
			return securedRevokeRelationRequest;
		}

		// Stores the reference as given, with no null check.
		[LineNumberTable(new byte[]
		{
			159,
			127,
			130,
			104
		})]
		public virtual void setSecuredRevokeRelationRequest(SecuredContentType value)
		{
			securedRevokeRelationRequest = value;
		}

		// Field-level access and propOrder make this the one child element that JAXB writes.
		// required = true makes it mandatory.
		[XmlElement(name = "SecuredRevokeRelationRequest", required = true)]
		protected internal SecuredContentType securedRevokeRelationRequest;
	}
}
