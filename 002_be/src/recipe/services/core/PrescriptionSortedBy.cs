using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.core
{
	/// <summary>
	/// Sort options of a prescription list.
	/// </summary>
	[XmlType(Name="prescriptionSortedBy", PropOrder=new string[] { "sortedBies" })]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class PrescriptionSortedBy : global::java.lang.Object
	{
		// Sort keys in priority order, first one first.
		[XmlElement(Name="sortedBy")]
		[global::IKVM.Attributes.Signature("Ljava/util/List<Lbe/recipe/services/core/PrescriptionSortedBy$SortedBy;>;")]
		protected internal global::java.util.List sortedBies;

		public PrescriptionSortedBy()
		{
		}

		// Created on first access, so it never returns null; callers add to the live list.
		public virtual global::java.util.List getSortedBies()
		{
			if (sortedBies == null)
			{
				sortedBies = new global::java.util.ArrayList();
			}
			return sortedBies;
		}

		/// <summary>
		/// One sort key: the attribute and the direction.
		/// </summary>
		[XmlType(Name="")]
		[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
		public class SortedBy : global::java.lang.Object
		{
			[XmlAttribute(Name="attribute")]
			protected internal global::be.recipe.services.core.PrescriptionAttribute attribute;

			[XmlAttribute(Name="order")]
			protected internal global::be.recipe.services.core.SortOrder order;

			public SortedBy()
			{
			}

			public virtual void setAttribute(global::be.recipe.services.core.PrescriptionAttribute value)
			{
				attribute = value;
			}

			public virtual void setOrder(global::be.recipe.services.core.SortOrder value)
			{
				order = value;
			}

			public virtual global::be.recipe.services.core.PrescriptionAttribute getAttribute()
			{
				return attribute;
			}

			public virtual global::be.recipe.services.core.SortOrder getOrder()
			{
				return order;
			}
		}
	}
}
