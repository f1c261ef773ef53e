/*
 * Extends PartyIdentification with three required elements, rid, reason and symmKey, marshalled in
 * that order after whatever the base type contributes. The accessors assign and return the fields
 * directly.
 */
using be.recipe.services.core;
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
[XmlType(Name = "revokePrescriptionParam", PropOrder = new string[]
{
	"rid",
	"reason",
	"symmKey"
})]
[XmlAccessorType(XmlAccessType.FIELD)]
[XmlRootElement(Namespace = "http:/services.recipe.be/prescriber")]
public class RevokePrescriptionParam : PartyIdentification
{
	public RevokePrescriptionParam()
	{
	}

	public virtual string getRid()
	{
		return this.rid;
	}

	public virtual void setRid(string value)
	{
		this.rid = value;
	}

	public virtual string getReason()
	{
		return this.reason;
	}

	public virtual void setReason(string value)
	{
		this.reason = value;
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
	protected internal string rid;

	[XmlElement(Required = true)]
	protected internal string reason;

	// The getter returns the same array instance the setter received, so changes made through
	// either side affect this object.
	[XmlElement(Required = true)]
	protected internal byte[] symmKey;
}
}
