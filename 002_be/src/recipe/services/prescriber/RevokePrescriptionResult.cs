/*
 * Adds no fields or behaviour of its own. Its XML content comes entirely from ResponseType,
 * exposed under the revokePrescriptionResult type name and as a root element.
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
[XmlType(Name = "revokePrescriptionResult")]
[XmlAccessorType(XmlAccessType.FIELD)]
[XmlRootElement(Namespace = "http:/services.recipe.be/prescriber")]
public class RevokePrescriptionResult : ResponseType
{
	public RevokePrescriptionResult()
	{
	}
}
}
