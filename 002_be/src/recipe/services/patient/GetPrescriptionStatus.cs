using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	/// <summary>
	/// Request of the older getPrescriptionStatus operation; its param travels sealed.
	/// </summary>
	[XmlType(Name="getPrescriptionStatus", PropOrder=new string[] {  })]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetPrescriptionStatus : global::java.lang.Object
	{
		public GetPrescriptionStatus()
		{
		}
	}
}
