/*
 * Carries the inner parameters of a create-prescription call, from patient and prescription bytes
 * to key material, expiration date and visibility settings. It is a plain holder: each setter
 * stores its argument and each getter returns the field with no checks, so the order of calls does
 * not matter. FIELD access lets JAXB read and write the fields directly.
 */
using System;
using be.recipe.services.core;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
namespace be.recipe.services.prescriber
{
	/// <summary>
	/// The empty propOrder leaves the element order unspecified. No XmlElement in this class sets a
	/// name, so every element takes its field name, for example patientId rather than an upper-case
	/// form like the sealed elements of the wrapper classes.
	/// </summary>
	[javax.xml.bind.annotation.XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
	[javax.xml.bind.annotation.XmlType(name = "createPrescriptionParam", propOrder = new string[]{})]
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	public class CreatePrescriptionParam : java.lang.Object
	{
		[javax.xml.bind.annotation.XmlElement(required = true)]
		protected internal string patientId;

		[javax.xml.bind.annotation.XmlElement(required = true)]
		protected internal byte[] prescription;

		[javax.xml.bind.annotation.XmlElement(required = true)]
		protected internal string prescriptionType;

		// A primitive bool with no annotation is still mapped under FIELD access. It cannot be
		// null and reads false until it is set.
		protected internal bool feedbackRequested;

		[javax.xml.bind.annotation.XmlElement(required = true)]
		protected internal string keyId;

		[javax.xml.bind.annotation.XmlElement(required = true)]
		protected internal byte[] symmKey;

		// prescriberLabel and vision have no required flag, so they are optional, unlike the
		// fields marked required = true.
		protected internal string prescriberLabel;

		[javax.xml.bind.annotation.XmlElement(required = true)]
		protected internal string expirationDate;

		protected internal string vision;

		[javax.xml.bind.annotation.XmlSchemaType(name = "string")]
		protected internal VisionOtherPrescribers visionOtherPrescribers;

		[LineNumberTable(53)]
		public CreatePrescriptionParam() : base()
		{
		}

		[LineNumberTable(new byte[]
		{
			159,
			113,
			66,
			104
		})]
		public virtual void setPrescription(byte[] value)
		{
			prescription = value;
		}

		[LineNumberTable(new byte[]
		{
			159,
			107,
			66,
			104
		})]
		public virtual void setPrescriptionType(string value)
		{
			prescriptionType = value;
		}

		[LineNumberTable(new byte[]
		{
			159,
			103,
			65,
			67,
			104
		})]
		public virtual void setFeedbackRequested(bool value)
		{
			// The bool goes through an int and back, so the stored value always equals the
			// argument: true becomes 1 and then true again.
			int num = (value ? 1 : 0);
			feedbackRequested = num != 0;
		}

		[LineNumberTable(new byte[]
		{
			159,
			97,
			66,
			104
		})]
		public virtual void setKeyId(string value)
		{
			keyId = value;
		}

		[LineNumberTable(new byte[]
		{
			159,
			92,
			130,
			104
		})]
		public virtual void setSymmKey(byte[] value)
		{
			// Stores the array reference as given, so the caller and this object share the same
			// key bytes afterwards.
			symmKey = value;
		}

		[LineNumberTable(new byte[]
		{
			159,
			119,
			130,
			104
		})]
		public virtual void setPatientId(string value)
		{
			patientId = value;
		}

		[LineNumberTable(new byte[]
		{
			159,
			80,
			130,
			104
		})]
		public virtual void setExpirationDate(string value)
		{
			expirationDate = value;
		}

		[LineNumberTable(new byte[]
		{
			159,
			74,
			130,
			104
		})]
		public virtual void setVision(string value)
		{
			vision = value;
		}

		[LineNumberTable(new byte[]
		{
			159,
			68,
			130,
			104
		})]
		public virtual void setVisionOtherPrescribers(VisionOtherPrescribers value)
		{
			visionOtherPrescribers = value;
		}

		[LineNumberTable(128)]
		public virtual string getPrescriptionType()
		{
			return prescriptionType;
		}

		[LineNumberTable(168)]
		public virtual string getKeyId()
		{
			return keyId;
		}

		[LineNumberTable(82)]
		public virtual string getPatientId()
		{
			return patientId;
		}

		[LineNumberTable(105)]
		public virtual byte[] getPrescription()
		{
			return prescription;
		}

		[LineNumberTable(148)]
		public virtual bool isFeedbackRequested()
		{
			return feedbackRequested;
		}

		[LineNumberTable(191)]
		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		[LineNumberTable(214)]
		public virtual string getPrescriberLabel()
		{
			return prescriberLabel;
		}

		[LineNumberTable(new byte[]
		{
			159,
			86,
			130,
			104
		})]
		public virtual void setPrescriberLabel(string value)
		{
			prescriberLabel = value;
		}

		[LineNumberTable(238)]
		public virtual string getExpirationDate()
		{
			return expirationDate;
		}

		[LineNumberTable(262)]
		public virtual string getVision()
		{
			return vision;
		}

		[LineNumberTable(286)]
		public virtual VisionOtherPrescribers getVisionOtherPrescribers()
		{
			return visionOtherPrescribers;
		}
	}
}
