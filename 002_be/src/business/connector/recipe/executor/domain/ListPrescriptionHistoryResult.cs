/*
 * Holds the prescription history items of a ResponseType reply and binds them to XML through the
 * items field. The list can be supplied whole or built up one item at a time through add.
 */
using be.recipe.services.core;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.executor.domain
{
	
	[javax.xml.bind.annotation.XmlRootElementAttribute(@namespace = "http://services.recipe.be/executor")]
	[javax.xml.bind.annotation.XmlTypeAttribute(name = "ListPrescriptionHistoryResult")]
	
	[javax.xml.bind.annotation.XmlAccessorTypeAttribute(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	public class ListPrescriptionHistoryResult : ResponseType
	{
		[javax.xml.bind.annotation.XmlElementAttribute]
		private java.util.List items;
		
		[LineNumberTable(new byte[]{159, 135, 130, 105})]
		public ListPrescriptionHistoryResult()
		{
		}
		
		[LineNumberTable(new byte[]{159, 132, 66, 105, 104})]
		public ListPrescriptionHistoryResult(java.util.List items)
		{
			// Keeps the caller's list, so a later add appends into that same list object.
			this.items = items;
		}
		
		[LineNumberTable(50)]
		public virtual java.util.List getItems()
		{
			return items;
		}
		
		[LineNumberTable(new byte[]{159, 127, 66, 104})]
		public virtual void  setItem(java.util.List items)
		{
			this.items = items;
		}
		
		[LineNumberTable(new byte[]{159, 125, 130, 108, 140, 112})]
		public virtual void  add(ListPrescriptionHistoryItem item)
		{
			// The list is created only on the first add, so getItems returns null on a
			// default-built object until then. A call to setItem(null) also brings the object back
			// to that state.
			if (items == null)
			{
				items = new ArrayList();
			}
			items.add(item);
		}
	}
}
