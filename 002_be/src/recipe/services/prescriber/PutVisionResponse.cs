/*
 * Response wrapper holding one required byte-array element, PutVisionResultSealed. Under FIELD
 * access JAXB binds that element directly to the field.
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
[XmlType(Name = "putVisionResponse", PropOrder = new string[] {"putVisionResultSealed"})]
[XmlAccessorType(XmlAccessType.FIELD)]
[XmlRootElement(Namespace = "http:/services.recipe.be/prescriber")]
public class PutVisionResponse : java.lang.Object
{
	public virtual byte[] getPutVisionResultSealed()
	{
		return this.putVisionResultSealed;
	}

	public PutVisionResponse()
	{
	}

	public virtual void setPutVisionResultSealed(byte[] value)
	{
		this.putVisionResultSealed = value;
	}

	// Nothing copies or checks the array, so the setter accepts null or an empty array despite the
	// Required flag on the element.
	[XmlElement(Name = "PutVisionResultSealed", Required = true)]
	protected internal byte[] putVisionResultSealed;
}
}
