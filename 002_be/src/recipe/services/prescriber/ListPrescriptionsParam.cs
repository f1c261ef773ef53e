/*
 * Describes a listPrescriptions query as a symmKey plus optional filters: patientId, prescriberId,
 * a status set, two Between values, a page and a sort order. JAXB binds the fields directly and
 * writes them in PropOrder order. The nested Status class wraps the wanted statuses in one element
 * that holds repeated status entries. Setters store values unchecked, and each getter returns its
 * field as it stands.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber
{
	/// <summary>
	/// Unsealed content of a listPrescriptions request. Every filter is optional; a null one
	/// is left out.
	/// </summary>
	[XmlType(Name="listPrescriptionsParam", PropOrder=new string[] { "symmKey", "patientId", "prescriberId", "status", "between", "expiringBetween", "page", "sortOptions" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/prescriber")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListPrescriptionsParam : global::java.lang.Object
	{
		// This is the only field marked required; every filter below may stay null.
		[XmlElement(Required=true)]
		protected internal byte[] symmKey;

		protected internal string patientId;

		protected internal string prescriberId;

		// A null Status omits the element, while a Status with an empty list still writes an empty
		// element, so the two cases stay distinct on the wire.
		protected internal global::be.recipe.services.prescriber.ListPrescriptionsParam.Status status;

		// between and expiringBetween share the Between type, and each is left out of the request
		// while it is null.
		protected internal global::be.recipe.services.core.Between between;

		protected internal global::be.recipe.services.core.Between expiringBetween;

		protected internal global::be.recipe.services.core.Page page;

		protected internal global::be.recipe.services.core.PrescriptionSortedBy sortOptions;

		public ListPrescriptionsParam()
		{
		}

		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		public virtual void setPatientId(string value)
		{
			patientId = value;
		}

		public virtual void setPrescriberId(string value)
		{
			prescriberId = value;
		}

		public virtual void setStatus(global::be.recipe.services.prescriber.ListPrescriptionsParam.Status value)
		{
			status = value;
		}

		public virtual void setBetween(global::be.recipe.services.core.Between value)
		{
			between = value;
		}

		public virtual void setExpiringBetween(global::be.recipe.services.core.Between value)
		{
			expiringBetween = value;
		}

		public virtual void setPage(global::be.recipe.services.core.Page value)
		{
			page = value;
		}

		public virtual void setSortOptions(global::be.recipe.services.core.PrescriptionSortedBy value)
		{
			sortOptions = value;
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual string getPatientId()
		{
			return patientId;
		}

		public virtual string getPrescriberId()
		{
			return prescriberId;
		}

		public virtual global::be.recipe.services.prescriber.ListPrescriptionsParam.Status getStatus()
		{
			return status;
		}

		public virtual global::be.recipe.services.core.Page getPage()
		{
			return page;
		}

		/// <summary>
		/// The statuses to list; an empty list filters nothing out.
		/// </summary>
		[XmlType(Name="", PropOrder=new string[] { "statuses" })]
		[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
		public class Status : global::java.lang.Object
		{
			// Each entry is written as its own status element inside the wrapper, with no extra
			// list element; for example, two statuses give two status elements.
			[XmlElement(Name="status")]
			[global::IKVM.Attributes.Signature("Ljava/util/List<Lbe/recipe/services/core/PrescriptionStatus;>;")]
			protected internal global::java.util.List statuses;

			public Status()
			{
			}

			// Created on first access, so it never returns null; callers add to the live list.
			public virtual global::java.util.List getStatuses()
			{
				if (statuses == null)
				{
					statuses = new global::java.util.ArrayList();
				}
				// Returns the field itself, not a copy, so what the caller adds is what JAXB
				// marshals.
				return statuses;
			}
		}
	}
}
