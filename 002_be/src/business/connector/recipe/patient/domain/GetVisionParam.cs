using IKVM.Attributes;
using java.lang;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.patient.domain
{
	/// <summary>
	/// Plain request reading the visibility of one prescription, sealed before it is sent.
	/// </summary>
	[XmlTypeAttribute(name = "GetVisionParam")]
	[XmlAccessorTypeAttribute(XmlAccessType.__Enum.FIELD)]
	[XmlRootElementAttribute(@namespace = "http:/services.recipe.be/patient")]
	public class GetVisionParam : Object
	{
		public GetVisionParam()
		{
		}
	}
}
