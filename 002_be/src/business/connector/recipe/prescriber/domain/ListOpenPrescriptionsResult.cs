/*
 * A result object that adds a list of strings to the fields inherited from ResponseType. The list
 * can be supplied through the constructor or setItems and is kept by reference. The no-argument
 * constructor leaves it null, so getItems returns null rather than an empty list until a list is
 * supplied.
 */
#nullable enable

using System;
using System.Collections.Generic;
using be.recipe.services.core;
using IKVM.Attributes;
using IKVM.Runtime;
using java.util;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.prescriber.domain
{
	[XmlRootElement(Namespace = "http:/services.recipe.be/prescriber")]
	[XmlType(Name = "ListOpenPrescriptionsResult")]
	[XmlAccessorType(XmlAccessType.FIELD)]
	public class ListOpenPrescriptionsResult : ResponseType
	{
		/// <summary>
		/// The bare XmlElement annotation keeps the field name, so each string in the list is
		/// written as its own items element.
		/// </summary>
		[XmlElement]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private List items;
		
		[LineNumberTable(new byte[] { 159, 136, 98, 105 })]
		public ListOpenPrescriptionsResult()
		{
		}
		
		[Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		[LineNumberTable(new byte[] { 159, 134, 130, 105, 104 })]
		public ListOpenPrescriptionsResult(List items)
		{
			this.items = items;
		}
		
		[LineNumberTable(44)]
		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public virtual List getItems()
		{
			return items;
		}
		
		[LineNumberTable(new byte[] { 159, 129, 130, 104 })]
		[Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		public virtual void setItems(List items)
		{
			this.items = items;
		}
	}
}
