/*
 * Request for sending a notification. It inherits the required ProgramId attribute from
 * RequestType and wraps its payload in one required SecuredSendNotificationRequest element of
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

	[XmlAccessorType("FIELD")]
	[Serializable]
	[XmlType(name = "SendNotificationRequestType", propOrder = new string[]
	{
		"securedSendNotificationRequest"
	})]
	public class SendNotificationRequestType : RequestType
	{
		[LineNumberTable(34)]
		public SendNotificationRequestType()
		{
		}

		[HideFromJava]
		protected SendNotificationRequestType(SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		[LineNumberTable(50)]
		public virtual SecuredContentType getSecuredSendNotificationRequest()
		{
			return securedSendNotificationRequest;
		}

		// Assigns the value directly; nothing here enforces the required flag.
		[LineNumberTable(new byte[]
		{
			159,
			127,
			130,
			104
		})]
		public virtual void setSecuredSendNotificationRequest(SecuredContentType value)
		{
			securedSendNotificationRequest = value;
		}

		// Only child element listed in propOrder. JAXB reads and writes this field directly
		// because access is field-based.
		[XmlElement(name = "SecuredSendNotificationRequest", required = true)]
		protected internal SecuredContentType securedSendNotificationRequest;
	}
}
