/*
 * Gives ResponseType its own XML type name for a revoke result. It adds no fields, so its content
 * is whatever ResponseType defines.
 */
using be.recipe.services.core;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.patient.domain
{
	[XmlTypeAttribute(name = "RevokePrescriptionResult")]
	[XmlRootElementAttribute(@namespace = "http:/services.recipe.be/patient")]
	[XmlAccessorTypeAttribute(XmlAccessType.__Enum.FIELD)]
	public class RevokePrescriptionResult : ResponseType
	{
		[LineNumberTable(13)]
		public RevokePrescriptionResult()
		{
		}
	}
}
