using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	/// <summary>
	/// Reply of the older getPrescriptionStatus operation; its result travels sealed.
	/// </summary>
	[XmlType(Name="getPrescriptionStatusResponse", PropOrder=new string[] {  })]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetPrescriptionStatusResponse : global::java.lang.Object
	{
		public GetPrescriptionStatusResponse()
		{
		}
	}
}
