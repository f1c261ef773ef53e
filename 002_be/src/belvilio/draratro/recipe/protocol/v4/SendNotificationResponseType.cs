/*
 * Response to a notification send. It extends StatusResponseType and adds one optional secured
 * content element, SecuredSendNotificationResponse, bound through the field.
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

	[XmlType(name = "SendNotificationResponseType", propOrder = new string[]
	{
		"securedSendNotificationResponse"
	})]
	[Serializable]
	[XmlAccessorType("FIELD")]
	public class SendNotificationResponseType : StatusResponseType
	{
		[LineNumberTable(35)]
		public SendNotificationResponseType()
		{
		}

		[HideFromJava]
		protected SendNotificationResponseType(SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		// Returns null if the response had no SecuredSendNotificationResponse element.
		[LineNumberTable(51)]
		public virtual SecuredContentType getSecuredSendNotificationResponse()
		{
			return securedSendNotificationResponse;
		}

		// Stores the reference unchanged, replacing any earlier value.
		[LineNumberTable(new byte[]
		{
			159,
			127,
			162,
			104
		})]
		public virtual void setSecuredSendNotificationResponse(SecuredContentType value)
		{
			securedSendNotificationResponse = value;
		}

		// Declared without required, so binding accepts an instance whose field is null and a
		// response that lacks the element.
		[XmlElement(name = "SecuredSendNotificationResponse")]
		protected internal SecuredContentType securedSendNotificationResponse;
	}
}
