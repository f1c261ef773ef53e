/*
 * Models one page of listPrescriptions output in three nested layers: the result, a Partial
 * holding the page, and one Prescription per entry. JAXB binds every field directly. The Partial
 * and Prescription types are anonymous, so they appear only inline inside their parent elements.
 * The outer result extends ResponseType and carries a single partial, and callers fill Partial
 * through its live prescriptions list and its two flag setters.
 */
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
		// Null until setPartial is called; while it is null, the reply carries no partial element.
		protected internal global::be.recipe.services.prescriber.ListPrescriptionsResult.Partial partial;

		public ListPrescriptionsResult()
		{
		}

		public virtual global::be.recipe.services.prescriber.ListPrescriptionsResult.Partial getPartial()
		{
			return partial;
		}

		public virtual void setPartial(global::be.recipe.services.prescriber.ListPrescriptionsResult.Partial value)
		{
			partial = value;
		}

		/// <summary>
		/// The prescriptions of this page, whether more pages follow and whether some
		/// prescriptions were hidden from the caller.
		/// </summary>
		[XmlType(Name="", PropOrder=new string[] { "prescriptions", "hasMoreResults", "hasHidden" })]
		[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
		public class Partial : global::java.lang.Object
		{
			// Marshalled as repeated prescription elements with no wrapper; three entries give
			// three prescription elements, in list order.
			[XmlElement(Name="prescription")]
			[global::IKVM.Attributes.Signature("Ljava/util/List<Lbe/recipe/services/prescriber/ListPrescriptionsResult$Partial$Prescription;>;")]
			protected internal global::java.util.List prescriptions;

			// As a plain bool, this is always written and reads false until it is set; the same
			// holds for hasHidden.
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
				// The returned list is the field itself, so entries added through it become the
				// page's prescriptions.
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

			public virtual void setHasMoreResults(bool value)
			{
				hasMoreResults = value;
			}

			public virtual void setHasHidden(bool value)
			{
				hasHidden = value;
			}

			/// <summary>
			/// One prescription found; the content stays encrypted with the key named by
			/// encryptionKey.
			/// </summary>
			[XmlType(Name="", PropOrder=new string[] { "rid", "date", "validUntil", "status", "prescriber", "visionOtherPrescribers", "encryptedContent", "encryptionKey" })]
			[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
			public class Prescription : global::java.lang.Object
			{
				// Not marked required; a null rid is simply omitted from the element.
				protected internal string rid;

				// Declared as xs:date in the schema; validUntil below uses the same mapping.
				[XmlSchemaType(Name="date")]
				protected internal global::javax.xml.datatype.XMLGregorianCalendar date;

				[XmlSchemaType(Name="date")]
				protected internal global::javax.xml.datatype.XMLGregorianCalendar validUntil;

				// The enum travels in its string form, as visionOtherPrescribers does.
				[XmlSchemaType(Name="string")]
				protected internal global::be.recipe.services.core.PrescriptionStatus status;

				// Typed as PrescriberForSearchResult, which carries an id string and a type
				// string.
				protected internal global::be.recipe.services.prescriber.PrescriberForSearchResult prescriber;

				[XmlSchemaType(Name="string")]
				protected internal global::be.recipe.services.core.VisionOtherPrescribers visionOtherPrescribers;

				// The getter and setter pass this byte array reference through unchanged; nothing
				// in this class decrypts it.
				protected internal byte[] encryptedContent;

				protected internal string encryptionKey;

				// The public no-argument constructor lets JAXB create an entry for each
				// prescription element it reads.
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

				public virtual void setRid(string value)
				{
					rid = value;
				}

				public virtual void setDate(global::javax.xml.datatype.XMLGregorianCalendar value)
				{
					date = value;
				}

				public virtual void setValidUntil(global::javax.xml.datatype.XMLGregorianCalendar value)
				{
					validUntil = value;
				}

				public virtual void setStatus(global::be.recipe.services.core.PrescriptionStatus value)
				{
					status = value;
				}

				public virtual void setPrescriber(global::be.recipe.services.prescriber.PrescriberForSearchResult value)
				{
					prescriber = value;
				}

				public virtual void setVisionOtherPrescribers(global::be.recipe.services.core.VisionOtherPrescribers value)
				{
					visionOtherPrescribers = value;
				}

				// Keeps the given array itself, so later changes to that array show in the
				// marshalled content.
				public virtual void setEncryptedContent(byte[] value)
				{
					encryptedContent = value;
				}

				public virtual void setEncryptionKey(string value)
				{
					encryptionKey = value;
				}
			}
		}
	}
}
