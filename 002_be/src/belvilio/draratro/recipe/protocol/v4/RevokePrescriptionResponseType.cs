/*
 * Response to a prescription revocation. It extends StatusResponseType and adds one optional
 * secured content element, SecuredRevokePrescriptionResponse, which JAXB binds directly from the
 * field.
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

	[XmlType(name = "RevokePrescriptionResponseType", propOrder = new string[]
	{
		"securedRevokePrescriptionResponse"
	})]
	[XmlAccessorType("FIELD")]
	[Serializable]
	public class RevokePrescriptionResponseType : StatusResponseType
	{
		[LineNumberTable(35)]
		public RevokePrescriptionResponseType()
		{
		}

		[HideFromJava]
		protected RevokePrescriptionResponseType(SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		// Returns null when the response carried no SecuredRevokePrescriptionResponse element.
		[LineNumberTable(51)]
		public virtual SecuredContentType getSecuredRevokePrescriptionResponse()
		{
			return securedRevokePrescriptionResponse;
		}

		[LineNumberTable(new byte[]
		{
			159,
			127,
			162,
			104
		})]
		public virtual void setSecuredRevokePrescriptionResponse(SecuredContentType value)
		{
			securedRevokePrescriptionResponse = value;
		}

		// Unlike the request side, this element has no required flag, so a response can omit it
		// and still bind.
		[XmlElement(name = "SecuredRevokePrescriptionResponse")]
		protected internal SecuredContentType securedRevokePrescriptionResponse;
	}
}
