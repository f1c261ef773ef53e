/*
 * Holds a single required prescriber identifier for XML binding. Because access type is FIELD,
 * JAXB reads and writes the field directly, and the getter and setter only expose it to calling
 * code.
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
[XmlType(Name = "PrescriberRequest", PropOrder = new string[] {"prescriberId"})]
[XmlAccessorType(XmlAccessType.FIELD)]
[XmlRootElement(Namespace = "http:/services.recipe.be/prescriber")]
public class PrescriberRequest : java.lang.Object
{
	public PrescriberRequest()
	{
	}

	public virtual string getPrescriberId()
	{
		return this.prescriberId;
	}

	public virtual void setPrescriberId(string value)
	{
		this.prescriberId = value;
	}

	// Required marks the element as mandatory in the schema. The setter is a plain assignment, so
	// it still accepts null.
	[XmlElement(Required = true)]
	protected internal string prescriberId;
}
}
