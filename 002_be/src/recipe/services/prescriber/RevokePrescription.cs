/*
 * Carries four elements in the fixed order PropOrder gives: a byte-array parameter block, an
 * optional untyped security token, the program identification and an Mguid. FIELD access binds the
 * fields directly, so the getters and setters only pass values through. They never validate, copy
 * or transform what they receive.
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
[XmlType(Name = "revokePrescription", PropOrder = new string[]
{
	"revokePrescriptionParamSealed",
	"securityToken",
	"programIdentification",
	"mguid"
})]
public class RevokePrescription : java.lang.Object
{
	public RevokePrescription()
	{
	}

	public virtual byte[] getRevokePrescriptionParamSealed()
	{
		return this.revokePrescriptionParamSealed;
	}

	public virtual void setRevokePrescriptionParamSealed(byte[] value)
	{
		this.revokePrescriptionParamSealed = value;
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

	public virtual string getMguid()
	{
		return this.mguid;
	}

	public virtual void setMguid(string value)
	{
		this.mguid = value;
	}

	// Marshalled as base64Binary. The array reference is stored as given, so later edits by the
	// caller alter the serialized content.
	[XmlElement(Name = "RevokePrescriptionParamSealed", Required = true)]
	protected internal byte[] revokePrescriptionParamSealed;

	// Typed object and without a Required flag, so this element may be missing. The element name
	// differs from the field name only in case.
	[XmlElement(Name = "SecurityToken")]
	protected internal object securityToken;

	// The element names on these fields are capitalized, while the PropOrder entries use the field
	// names.
	[XmlElement(Name = "ProgramIdentification", Required = true)]
	protected internal string programIdentification;

	[XmlElement(Name = "Mguid", Required = true)]
	protected internal string mguid;
}
}
