using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	/// <summary>
	/// Result of getVision.
	/// </summary>
	[XmlType(Name="getVisionResult", PropOrder=new string[] {  })]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetVisionResult : global::be.recipe.services.core.ResponseType
	{
		public GetVisionResult()
		{
		}
	}
}
