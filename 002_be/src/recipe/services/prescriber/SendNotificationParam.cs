/*
 * Holds four required elements for a notification: patientId, executorId, a byte-array content and
 * symmKey. The empty PropOrder leaves their order in the XML unspecified. FIELD access binds the
 * fields directly, so the accessors add no checks.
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
[XmlType(Name = "sendNotificationParam", PropOrder = new string[] {})]
[XmlAccessorType(XmlAccessType.FIELD)]
[XmlRootElement(Namespace = "http:/services.recipe.be/prescriber")]
public class SendNotificationParam : java.lang.Object
{
	public SendNotificationParam()
	{
	}

	public virtual string getPatientId()
	{
		return this.patientId;
	}

	public virtual void setPatientId(string value)
	{
		this.patientId = value;
	}

	public virtual string getExecutorId()
	{
		return this.executorId;
	}

	public virtual void setExecutorId(string value)
	{
		this.executorId = value;
	}

	public virtual byte[] getContent()
	{
		return this.content;
	}

	public virtual void setContent(byte[] value)
	{
		this.content = value;
	}

	public virtual byte[] getSymmKey()
	{
		return this.symmKey;
	}

	public virtual void setSymmKey(byte[] value)
	{
		this.symmKey = value;
	}

	[XmlElement(Required = true)]
	protected internal string patientId;

	[XmlElement(Required = true)]
	protected internal string executorId;

	// Both content and symmKey are byte arrays mapped to base64Binary. They are stored and
	// returned by reference, never copied.
	[XmlElement(Required = true)]
	protected internal byte[] content;

	[XmlElement(Required = true)]
	protected internal byte[] symmKey;
}
}
