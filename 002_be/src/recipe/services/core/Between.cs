/*
 * Carries a date range that JAXB reads and writes through its fields rather than its setters, as
 * xs:date elements in the order from, then toInclusive.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.core
{
	/// <summary>
	/// A date range; both ends are included.
	/// </summary>
	[XmlType(Name="between", PropOrder=new string[] { "from", "toInclusive" })]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class Between : global::java.lang.Object
	{
		[XmlSchemaType(Name="date")]
		protected internal global::javax.xml.datatype.XMLGregorianCalendar from;

		[XmlSchemaType(Name="date")]
		protected internal global::javax.xml.datatype.XMLGregorianCalendar toInclusive;

		public Between()
		{
		}

		// Stores the value as given, null included; nothing here compares it with toInclusive.
		public virtual void setFrom(global::javax.xml.datatype.XMLGregorianCalendar value)
		{
			from = value;
		}

		public virtual void setToInclusive(global::javax.xml.datatype.XMLGregorianCalendar value)
		{
			toInclusive = value;
		}
	}
}
