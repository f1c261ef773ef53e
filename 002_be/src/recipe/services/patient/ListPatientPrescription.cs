using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	/// <summary>
	/// Request of the older listPatientPrescription operation; its param travels sealed.
	/// </summary>
	[XmlType(Name="listPatientPrescription", PropOrder=new string[] {  })]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListPatientPrescription : global::java.lang.Object
	{
		public ListPatientPrescription()
		{
		}
	}
}
