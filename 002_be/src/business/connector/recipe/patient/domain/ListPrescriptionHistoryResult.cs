/*
 * Collects ListPrescriptionHistoryItem entries in a java.util.List that JAXB binds from the items
 * field, one element per entry. The no-argument constructor leaves the list null, and only add
 * creates an ArrayList when none is set.
 */
using be.recipe.services.core;
using IKVM.Attributes;
using java.util;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.patient.domain
{
	[XmlTypeAttribute(name = "ListPrescriptionHistoryResult")]
	[XmlRootElementAttribute(@namespace = "http:/services.recipe.be/patient")]
	[XmlAccessorTypeAttribute(XmlAccessType.__Enum.FIELD)]
	public class ListPrescriptionHistoryResult : ResponseType
	{
		[global::IKVM.Attributes.Signature("Ljava/util/List<Lbe/business/connector/recipe/patient/domain/ListPrescriptionHistoryItem;>;")]
		[XmlElementAttribute]
		private List items;

		[LineNumberTable(new byte[]
		{
			159,
			135,
			130,
			105
		})]
		public ListPrescriptionHistoryResult()
		{
		}

		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lbe/business/connector/recipe/patient/domain/ListPrescriptionHistoryItem;>;)V")]
		[LineNumberTable(new byte[]
		{
			159,
			132,
			66,
			105,
			104
		})]
		public ListPrescriptionHistoryResult(List items)
		{
			this.items = items;
		}

		[LineNumberTable(50)]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lbe/business/connector/recipe/patient/domain/ListPrescriptionHistoryItem;>;")]
		public virtual List getItems()
		{
			return this.items;
		}

		[LineNumberTable(new byte[]
		{
			159,
			127,
			66,
			104
		})]
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lbe/business/connector/recipe/patient/domain/ListPrescriptionHistoryItem;>;)V")]
		public virtual void setItem(List items)
		{
			this.items = items;
		}

		/// <summary>
		/// Creates the list lazily, so getItems returns null until the first add when no list was
		/// given. For example, new ListPrescriptionHistoryResult() followed by two add calls leaves
		/// a two-entry ArrayList. When the list came from the constructor or setItem, items go into
		/// that caller's list.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			125,
			130,
			108,
			140,
			112
		})]
		public virtual void add(ListPrescriptionHistoryItem item)
		{
			if (this.items == null)
				this.items = new ArrayList();
			this.items.add(item);
		}
	}
}
