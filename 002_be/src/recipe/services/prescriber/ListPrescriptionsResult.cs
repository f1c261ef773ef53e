using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber
{
	/// <summary>
	/// One page of the prescriptions found.
	/// </summary>
	[XmlType(Name="listPrescriptionsResult", PropOrder=new string[] { "partial" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/prescriber")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListPrescriptionsResult : global::be.recipe.services.core.ResponseType
	{
		protected internal global::be.recipe.services.prescriber.ListPrescriptionsResult.Partial partial;

		public ListPrescriptionsResult()
		{
		}

		public virtual global::be.recipe.services.prescriber.ListPrescriptionsResult.Partial getPartial()
		{
			return partial;
		}

		/// <summary>
		/// The prescriptions of this page, whether more pages follow and whether some
		/// prescriptions were hidden from the caller.
		/// </summary>
		[XmlType(Name="", PropOrder=new string[] { "prescriptions", "hasMoreResults", "hasHidden" })]
		[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
		public class Partial : global::java.lang.Object
		{
			[XmlElement(Name="prescription")]
			protected internal global::java.util.List prescriptions;

			protected internal bool hasMoreResults;

			protected internal bool hasHidden;

			public Partial()
			{
			}

			// Created on first access, so it never returns null; callers add to the live list.
			public virtual global::java.util.List getPrescriptions()
			{
				if (prescriptions == null)
				{
					prescriptions = new global::java.util.ArrayList();
				}
				return prescriptions;
			}

			public virtual bool isHasMoreResults()
			{
				return hasMoreResults;
			}

			public virtual bool isHasHidden()
			{
				return hasHidden;
			}

			/// <summary>
			/// One prescription found; the content stays encrypted with the key named by
			/// encryptionKey.
			/// </summary>
			[XmlType(Name="", PropOrder=new string[] { "rid", "date", "validUntil", "status", "prescriber", "visionOtherPrescribers", "encryptedContent", "encryptionKey" })]
			[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
			public class Prescription : global::java.lang.Object
			{
				protected internal string rid;

				[XmlSchemaType(Name="date")]
				protected internal global::javax.xml.datatype.XMLGregorianCalendar date;

				[XmlSchemaType(Name="date")]
				protected internal global::javax.xml.datatype.XMLGregorianCalendar validUntil;

				[XmlSchemaType(Name="string")]
				protected internal global::be.recipe.services.core.PrescriptionStatus status;

				protected internal global::be.recipe.services.prescriber.PrescriberForSearchResult prescriber;

				[XmlSchemaType(Name="string")]
				protected internal global::be.recipe.services.core.VisionOtherPrescribers visionOtherPrescribers;

				protected internal byte[] encryptedContent;

				protected internal string encryptionKey;

				public Prescription()
				{
				}

				public virtual string getRid()
				{
					return rid;
				}

				public virtual global::javax.xml.datatype.XMLGregorianCalendar getDate()
				{
					return date;
				}

				public virtual global::javax.xml.datatype.XMLGregorianCalendar getValidUntil()
				{
					return validUntil;
				}

				public virtual global::be.recipe.services.core.PrescriptionStatus getStatus()
				{
					return status;
				}

				public virtual global::be.recipe.services.prescriber.PrescriberForSearchResult getPrescriber()
				{
					return prescriber;
				}

				public virtual global::be.recipe.services.core.VisionOtherPrescribers getVisionOtherPrescribers()
				{
					return visionOtherPrescribers;
				}

				public virtual byte[] getEncryptedContent()
				{
					return encryptedContent;
				}

				public virtual string getEncryptionKey()
				{
					return encryptionKey;
				}
			}
		}
	}
}
