/*
 * Holds a patient id, a Page and a symmKey byte array, each with a plain getter and setter, bound
 * by JAXB field access. The page field carries Bean Validation annotations. A validator run on an
 * instance therefore reports a violation when page is null and cascades into the Page's own
 * constraints. The setters themselves check nothing.
 */
#nullable enable

using System;
using be.business.connector.recipe.domain;
using IKVM.Attributes;
using IKVM.Runtime;
using IKVM.Runtime.JNI;
using javax.validation;
using javax.validation.constraints;
using javax.xml.bind.annotation;


namespace be.business.connector.recipe.prescriber.domain
{
	[XmlAccessorType(XmlAccessType.FIELD)]
	[XmlType(Name = "ListOpenPrescriptionsParam")]
	[XmlRootElement(Namespace = "http:/services.recipe.be/prescriber")]
	[ConstantPool(new object[]
	{
		(byte)12,
		"Ljavax/validation/constraints/NotNull;",
		"Ljavax/validation/Valid;"
	})]
	public class ListOpenPrescriptionsParam : global::java.lang.Object
	{
		// This field has no constraint annotations, so a null patient id passes validation.
		private string patientId;
		
		[NotNull]
		[RuntimeVisibleTypeAnnotations(new byte[]
		{
			0,
			2,
			19,
			0,
			0,
			12,
			0,
			0,
			19,
			0,
			0,
			13,
			0,
			0
		})]
		[Valid]
		private Page page;
		
		private byte[] symmKey;
		
		[LineNumberTable(18)]
		public ListOpenPrescriptionsParam()
		{
		}
		
		[LineNumberTable(40)]
		public virtual string getPatientId()
		{
			return patientId;
		}
		
		[LineNumberTable(new byte[] { 159, 130, 130, 104 })]
		public virtual void setPatientId(string patientId)
		{
			this.patientId = patientId;
		}
		
		[LineNumberTable(77)]
		public virtual Page getPage()
		{
			return page;
		}
		
		// Null is accepted here. The NotNull rule on page only applies when a validator is run on
		// the object.
		[LineNumberTable(new byte[] { 159, 121, 162, 104 })]
		public virtual void setPage(Page page)
		{
			this.page = page;
		}
		
		[LineNumberTable(96)]
		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}
		
		[LineNumberTable(new byte[] { 159, 116, 130, 104 })]
		public virtual void setSymmKey(byte[] symmKey)
		{
			this.symmKey = symmKey;
		}
	}
}
