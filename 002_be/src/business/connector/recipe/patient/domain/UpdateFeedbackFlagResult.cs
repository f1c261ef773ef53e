/*
 * Gives ResponseType its own XML type name, UpdateFeedbackFlagResult. It adds no fields, so its
 * content is whatever ResponseType defines.
 */
using be.recipe.services.core;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.patient.domain
{
	[XmlAccessorTypeAttribute(XmlAccessType.__Enum.FIELD)]
	[XmlRootElementAttribute(@namespace = "http:/services.recipe.be/patient")]
	[XmlTypeAttribute(name = "UpdateFeedbackFlagResult")]
	public class UpdateFeedbackFlagResult : ResponseType
	{
		[LineNumberTable(13)]
		public UpdateFeedbackFlagResult()
		{
		}
	}
}
