/*
 * Response wrapper holding one required byte-array element, SendNotificationResultSealed. Under
 * FIELD access JAXB binds that element straight to the field, bypassing the accessors.
 */
using System;
using javax.xml.bind.annotation;
using global::java.io;
using global::java.lang;
using global::java.math;
using global::java.util;
using global::javax.xml.bind;
using global::javax.xml.validation;
using global::org.w3c.dom;

namespace be.recipe.services.prescriber
{
[XmlAccessorType(XmlAccessType.FIELD)]
[XmlType(Name = "sendNotificationResponse", PropOrder = new string[] {"sendNotificationResultSealed"})]
[XmlRootElement(Namespace = "http:/services.recipe.be/prescriber")]
public class SendNotificationResponse : java.lang.Object
{
	public SendNotificationResponse()
	{
	}

	public virtual byte[] getSendNotificationResultSealed()
	{
		return this.sendNotificationResultSealed;
	}

	public virtual void setSendNotificationResultSealed(byte[] value)
	{
		this.sendNotificationResultSealed = value;
	}

	// Nothing checks or copies the array, so the setter accepts null or an empty array even though
	// the schema marks the element as required.
	[XmlElement(Name = "SendNotificationResultSealed", Required = true)]
	protected internal byte[] sendNotificationResultSealed;
}
}
