/*
 * Carries four elements in the fixed order PropOrder gives: a byte-array parameter block, an
 * optional untyped security token, the program identification and an Mguid. Under FIELD access
 * JAXB marshals the fields themselves, so the paired accessors are plain pass-throughs with no
 * checks. The setters store the values callers pass in and the getters return the same references.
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
[XmlRootElement(Namespace = "http:/services.recipe.be/prescriber")]
[XmlType(Name = "putVision", PropOrder = new string[]
{
	"putVisionParamSealed",
	"securityToken",
	"programIdentification",
	"mguid"
})]
public class PutVision : java.lang.Object
{
	public PutVision()
	{
	}

	public virtual void setPutVisionParamSealed(byte[] value)
	{
		this.putVisionParamSealed = value;
	}

	public virtual void setProgramIdentification(string value)
	{
		this.programIdentification = value;
	}

	public virtual void setMguid(string value)
	{
		this.mguid = value;
	}

	public virtual byte[] getPutVisionParamSealed()
	{
		return this.putVisionParamSealed;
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

	public virtual string getMguid()
	{
		return this.mguid;
	}

	// A byte array maps to base64Binary by default. Only the array reference is stored here, so
	// changes the caller makes to the array after calling the setter appear when the object is
	// marshalled.
	[XmlElement(Name = "PutVisionParamSealed", Required = true)]
	protected internal byte[] putVisionParamSealed;

	// Typed object and not marked Required, so this element may be absent from the XML.
	[XmlElement(Name = "SecurityToken")]
	protected internal object securityToken;

	[XmlElement(Name = "ProgramIdentification", Required = true)]
	protected internal string programIdentification;

	[XmlElement(Name = "Mguid", Required = true)]
	protected internal string mguid;
}
}
