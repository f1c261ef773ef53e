/*
 * Response wrapper holding one required byte-array element, RevokePrescriptionResultSealed. Under
 * FIELD access JAXB reads and writes that element through the field directly.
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
[XmlType(Name = "revokePrescriptionResponse", PropOrder = new string[] {"revokePrescriptionResultSealed"})]
[XmlAccessorType(XmlAccessType.FIELD)]
[XmlRootElement(Namespace = "http:/services.recipe.be/prescriber")]
public class RevokePrescriptionResponse : java.lang.Object
{
	public virtual byte[] getRevokePrescriptionResultSealed()
	{
		return this.revokePrescriptionResultSealed;
	}

	public RevokePrescriptionResponse()
	{
	}

	public virtual void setRevokePrescriptionResultSealed(byte[] value)
	{
		this.revokePrescriptionResultSealed = value;
	}

	// The array is neither copied nor checked, so the setter accepts null or an empty array even
	// though the schema marks the element as required.
	[XmlElement(Name = "RevokePrescriptionResultSealed", Required = true)]
	protected internal byte[] revokePrescriptionResultSealed;
}
}
