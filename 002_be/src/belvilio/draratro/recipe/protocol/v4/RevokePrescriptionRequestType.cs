/*
 * Request for revoking a prescription. It inherits ProgramId from RequestType and carries one
 * required secured content element, SecuredRevokePrescriptionRequest, which is set and read
 * through the accessor pair.
 */
namespace be.belvilio.draratro.recipe.protocol.v4
{
	using global::System;
	using global::System.Runtime.Serialization;
	using global::be.belvilio.draratro.recipe.core.v4;
	using global::IKVM.Attributes;
	using global::java.io;
	using global::javax.xml.bind.annotation;

	[XmlType(name = "RevokePrescriptionRequestType", propOrder = new string[]
	{
		"securedRevokePrescriptionRequest"
	})]
	[XmlAccessorType("FIELD")]
	[Serializable]
	public class RevokePrescriptionRequestType : RequestType
	{
		[LineNumberTable(34)]
		public RevokePrescriptionRequestType()
		{
		}

		[HideFromJava]
		protected RevokePrescriptionRequestType(SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		[LineNumberTable(50)]
		public virtual SecuredContentType getSecuredRevokePrescriptionRequest()
		{
			return securedRevokePrescriptionRequest;
		}

		// No check is made here, so a null value is stored as is.
		[LineNumberTable(new byte[]
		{
			159,
			127,
			130,
			104
		})]
		public virtual void setSecuredRevokePrescriptionRequest(SecuredContentType value)
		{
			securedRevokePrescriptionRequest = value;
		}

		// required = true makes the element mandatory when binding. propOrder makes it the only
		// child element.
		[XmlElement(name = "SecuredRevokePrescriptionRequest", required = true)]
		protected internal SecuredContentType securedRevokePrescriptionRequest;
	}
}
