using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber
{
	/// <summary>
	/// Reply of the older listPrescriptions operation; its result travels sealed.
	/// </summary>
	[XmlType(Name="listPrescriptionsResponse", PropOrder=new string[] {  })]
	[XmlRootElement(Namespace="http:/services.recipe.be/prescriber")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListPrescriptionsResponse : global::java.lang.Object
	{
		public ListPrescriptionsResponse()
		{
		}
	}
}
