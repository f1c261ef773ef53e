/*
 * Holds a response listing a patient's prescriptions, typed as GetOpenPrescriptionForPatient
 * entries, plus a flag saying whether more results remain. JAXB binds the two fields directly and
 * writes them in the order prescriptions, then hasMoreResults. The list is created on first read.
 * The flag has both an is-style and a get-style reader that return the same field.
 */
namespace be.recipe.services.patient
{
	[global::javax.xml.bind.annotation.XmlTypeAttribute(name = "listPatientPrescriptionsResult", propOrder = new string[] { "prescriptions", "hasMoreResults" })]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(@namespace = "http:/services.recipe.be/patient")]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListPatientPrescriptionsResult : be.recipe.services.core.ResponseType
	{
		
		[global::IKVM.Attributes.Signature("Ljava/util/List<Lbe/recipe/services/patient/GetOpenPrescriptionForPatient;>;")]
		protected internal java.util.List prescriptions;
		
		protected internal java.lang.Boolean hasMoreResults;
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 123, 66, 108, 140 })]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lbe/recipe/services/patient/GetOpenPrescriptionForPatient;>;")]
		public virtual global::java.util.List getPrescriptions()
		{
			// The list has no setter, so callers add to the returned list; it is created empty
			// here when null, so this method never returns null.
			if (prescriptions == null)
			{
				prescriptions = new java.util.ArrayList();
			}
			return prescriptions;
		}

		
		[global::IKVM.Attributes.LineNumberTable(46)]
		public ListPatientPrescriptionsResult() : base()
		{
		}

		
		[global::IKVM.Attributes.LineNumberTable(91)]
		public virtual global::java.lang.Boolean isHasMoreResults()
		{
			// The field is a boxed Boolean, so this returns null until setHasMoreResults has been
			// called.
			return hasMoreResults;
		}

		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 117, 162, 104 })]
		public virtual void setHasMoreResults(global::java.lang.Boolean value)
		{
			hasMoreResults = value;
		}

		
		[global::IKVM.Attributes.LineNumberTable(107)]
		public virtual global::java.lang.Boolean getHasMoreResults()
		{
			return hasMoreResults;
		}
	}
}
