using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.core
{
	/// <summary>
	/// Result of an operation that returns nothing but its status.
	/// </summary>
	[XmlType(Name="voidResult", PropOrder=new string[] {  })]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class VoidResult : global::be.recipe.services.core.ResponseType
	{
		public VoidResult()
		{
		}
	}
}
