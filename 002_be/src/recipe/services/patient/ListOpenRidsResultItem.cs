/*
 * Declares an element type with no fields, so a marshalled item is an empty element. The public
 * no-argument constructor lets JAXB create it.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	/// <summary>
	/// One entry of a listOpenRids result.
	/// </summary>
	[XmlType(Name="listOpenRidsResultItem", PropOrder=new string[] {  })]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListOpenRidsResultItem : global::java.lang.Object
	{
		public ListOpenRidsResultItem()
		{
		}
	}
}
