using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.core
{
	/// <summary>
	/// Which page of a paged list to return. Year and month select the period for the lists
	/// that are kept per month; PageFactory.defaultPage fills them.
	/// </summary>
	[XmlType(Name="page", PropOrder=new string[] { "year", "month", "pageNumber" })]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class Page : global::java.lang.Object
	{
		protected internal int year;

		protected internal int month;

		// Zero-based page number.
		protected internal global::java.math.BigInteger pageNumber;

		public Page()
		{
		}

		public virtual global::java.math.BigInteger getPageNumber()
		{
			return pageNumber;
		}

		public virtual void setPageNumber(global::java.math.BigInteger value)
		{
			pageNumber = value;
		}
	}
}
