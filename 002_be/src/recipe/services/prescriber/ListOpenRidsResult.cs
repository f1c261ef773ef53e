using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber
{
	/// <summary>
	/// Result of listOpenRids.
	/// </summary>
	[XmlType(Name="listOpenRidsResult", PropOrder=new string[] {  })]
	[XmlRootElement(Namespace="http:/services.recipe.be/prescriber")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListOpenRidsResult : global::be.recipe.services.core.ResponseType
	{
		public ListOpenRidsResult()
		{
		}
	}
}
