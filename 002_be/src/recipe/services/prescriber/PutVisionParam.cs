/*
 * Bound parameter object holding symmKey, rid, an optional vision string, a VisionOtherPrescribers
 * value and a type attribute. The empty PropOrder leaves the order of its child elements
 * unspecified. Each accessor just reads or assigns its field.
 */
using System;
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
[XmlType(Name = "putVisionParam", PropOrder = new string[] {})]
[XmlAccessorType(XmlAccessType.FIELD)]
[XmlRootElement(Namespace = "http:/services.recipe.be/prescriber")]
public class PutVisionParam : java.lang.Object
{
	public PutVisionParam()
	{
	}

	public virtual byte[] getSymmKey()
	{
		return this.symmKey;
	}

	public virtual void setSymmKey(byte[] value)
	{
		this.symmKey = value;
	}

	public virtual string getRid()
	{
		return this.rid;
	}

	public virtual void setRid(string value)
	{
		this.rid = value;
	}

	public virtual string getVision()
	{
		return this.vision;
	}

	public virtual void setVision(string value)
	{
		this.vision = value;
	}

	public virtual VisionOtherPrescribers getVisionOtherPrescribers()
	{
		return this.visionOtherPrescribers;
	}

	public virtual void setVisionOtherPrescribers(VisionOtherPrescribers value)
	{
		this.visionOtherPrescribers = value;
	}

	public virtual VisionType getType()
	{
		return this.type;
	}

	public virtual void setType(VisionType value)
	{
		this.type = value;
	}

	// Kept by reference: the getter returns the very array passed to the setter, so writing
	// through it changes this object.
	[XmlElement(Required = true)]
	protected internal byte[] symmKey;

	[XmlElement(Required = true)]
	protected internal string rid;

	// Even without an annotation, this field is bound under FIELD access, as an optional element
	// named vision.
	protected internal string vision;

	// XmlSchemaType string makes the schema declare this element as xsd:string, whatever the
	// Java-side type VisionOtherPrescribers is.
	[XmlSchemaType(Name = "string")]
	protected internal VisionOtherPrescribers visionOtherPrescribers;

	// Marshalled as an attribute named type on the putVisionParam element, not as a child element.
	// It is not marked required.
	[XmlAttribute(Name = "type")]
	protected internal VisionType type;
}
}
