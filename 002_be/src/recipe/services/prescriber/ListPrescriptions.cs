using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber
{
	/// <summary>
	/// Request of the older listPrescriptions operation; its param travels sealed.
	/// </summary>
	[XmlType(Name="listPrescriptions", PropOrder=new string[] {  })]
	[XmlRootElement(Namespace="http:/services.recipe.be/prescriber")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListPrescriptions : global::java.lang.Object
	{
		public ListPrescriptions()
		{
		}
	}
}
