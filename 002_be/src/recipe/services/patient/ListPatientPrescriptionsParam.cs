/*
 * Holds the symmKey and the optional page, reserved and sortOptions settings of a
 * listPatientPrescriptions request. JAXB reads the fields directly and writes them in PropOrder
 * order, symmKey first. Only symmKey is marked required; the others stay null until they are set.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	/// <summary>
	/// Unsealed content of a listPatientPrescriptions request: the page, whether only reserved
	/// prescriptions are wanted, and the sort order.
	/// </summary>
	[XmlType(Name="listPatientPrescriptionsParam", PropOrder=new string[] { "symmKey", "page", "reserved", "sortOptions" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListPatientPrescriptionsParam : global::java.lang.Object
	{
		[XmlElement(Required=true)]
		protected internal byte[] symmKey;

		// While this is null, the page element is left out of the marshalled request.
		protected internal global::be.recipe.services.core.Page page;

		// Reserved comes from the reservation API package, while Page and PrescriptionSortedBy
		// come from services.core.
		protected internal global::be.recipe.api.reservation.Reserved reserved;

		protected internal global::be.recipe.services.core.PrescriptionSortedBy sortOptions;

		public ListPatientPrescriptionsParam()
		{
		}

		// Stores the array reference; no copy is made.
		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		public virtual void setPage(global::be.recipe.services.core.Page value)
		{
			page = value;
		}

		public virtual void setReserved(global::be.recipe.api.reservation.Reserved value)
		{
			reserved = value;
		}

		public virtual void setSortOptions(global::be.recipe.services.core.PrescriptionSortedBy value)
		{
			sortOptions = value;
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual global::be.recipe.services.core.Page getPage()
		{
			return page;
		}

		public virtual global::be.recipe.api.reservation.Reserved getReserved()
		{
			return reserved;
		}

		public virtual global::be.recipe.services.core.PrescriptionSortedBy getSortOptions()
		{
			return sortOptions;
		}
	}
}
