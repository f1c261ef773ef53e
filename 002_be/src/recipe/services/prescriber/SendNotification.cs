/*
 * Carries four elements in the fixed order PropOrder gives: a byte-array parameter block, an
 * optional untyped security token, the program identification and an Mguid. FIELD access makes
 * JAXB marshal the fields directly, so each accessor pair only stores or returns a value. No
 * validation or copying happens in this class.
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
[XmlType(Name = "sendNotification", PropOrder = new string[]
{
	"sendNotificationParamSealed",
	"securityToken",
	"programIdentification",
	"mguid"
})]
[XmlAccessorType(XmlAccessType.FIELD)]
[XmlRootElement(Namespace = "http:/services.recipe.be/prescriber")]
public class SendNotification : java.lang.Object
{
	public SendNotification()
	{
	}

	public virtual void setSendNotificationParamSealed(byte[] value)
	{
		this.sendNotificationParamSealed = value;
	}

	public virtual byte[] getSendNotificationParamSealed()
	{
		return this.sendNotificationParamSealed;
	}

	public virtual object getSecurityToken()
	{
		return this.securityToken;
	}

	public virtual void setSecurityToken(object value)
	{
		this.securityToken = value;
	}

	public virtual string getProgramIdentification()
	{
		return this.programIdentification;
	}

	public virtual void setProgramIdentification(string value)
	{
		this.programIdentification = value;
	}

	public virtual void setMguid(string value)
	{
		this.mguid = value;
	}

	public virtual string getMguid()
	{
		return this.mguid;
	}

	// Mapped to base64Binary. Only the reference is kept, so the caller's later changes to the
	// array appear in the marshalled XML.
	[XmlElement(Name = "SendNotificationParamSealed", Required = true)]
	protected internal byte[] sendNotificationParamSealed;

	// Declared as object with no Required flag, so this element is optional and may hold any
	// bindable value.
	[XmlElement(Name = "SecurityToken")]
	protected internal object securityToken;

	[XmlElement(Name = "ProgramIdentification", Required = true)]
	protected internal string programIdentification;

	[XmlElement(Name = "Mguid", Required = true)]
	protected internal string mguid;
}
}
