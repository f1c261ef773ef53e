/*
 * Builds the patient prescription request as an XML-bound object. It holds a byte-array parameter,
 * an optional insurability flag, a program identification and an mguid, written in that order as
 * PropOrder sets. JAXB works on the fields directly, and each setter stores its value without
 * checks.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.services.patient
{
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[global::javax.xml.bind.annotation.XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[global::javax.xml.bind.annotation.XmlType(Name="getPrescriptionForPatient", PropOrder=new string[] {"getPrescriptionForPatientParamSealed", "disablePatientInsurabilityCheckParam", "programIdentification", "mguid"})]
	public class GetPrescriptionForPatient : global::java.lang.Object
	{
		// Serialised as base64 text. The getter returns this same array, so edits by the caller
		// reach the request.
		[global::javax.xml.bind.annotation.XmlElement(Name="GetPrescriptionForPatientParamSealed", Required=true)]
		protected internal byte[] getPrescriptionForPatientParamSealed;
		
		// Not Required and a nullable Boolean, so leaving it null drops the element from the
		// message instead of sending false.
		[global::javax.xml.bind.annotation.XmlElement(Name="DisablePatientInsurabilityCheckParam")]
		protected internal global::java.lang.Boolean disablePatientInsurabilityCheckParam;
		
		[global::javax.xml.bind.annotation.XmlElement(Name="ProgramIdentification", Required=true)]
		protected internal string programIdentification;
		
		[global::javax.xml.bind.annotation.XmlElement(Name="Mguid", Required=true)]
		protected internal string mguid;
		
		[LineNumberTable(48)]
		public GetPrescriptionForPatient() : base()
		{
		}
		
		[LineNumberTable(67)]
		public virtual byte[] getGetPrescriptionForPatientParamSealed()
		{
			return getPrescriptionForPatientParamSealed;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 123, 130, 104
		})]
		public virtual void setGetPrescriptionForPatientParamSealed(byte[] value)
		{
			this.getPrescriptionForPatientParamSealed = value;
		}
		
		// Returns the boxed flag, which is null when it was never set, so calling booleanValue on
		// it without a check would fail.
		[LineNumberTable(90)]
		public virtual global::java.lang.Boolean isDisablePatientInsurabilityCheckParam()
		{
			return disablePatientInsurabilityCheckParam;
		}

		[LineNumberTable(new byte[]
		{
			159, 117, 130, 104
		})]
		public virtual void setDisablePatientInsurabilityCheckParam(global::java.lang.Boolean value)
		{
			this.disablePatientInsurabilityCheckParam = value;
		}

		[LineNumberTable(114)]
		public virtual string getProgramIdentification()
		{
			return programIdentification;
		}

		[LineNumberTable(new byte[]
		{
			159, 111, 130, 104
		})]
		public virtual void setProgramIdentification(string value)
		{
			this.programIdentification = value;
		}
		
		[LineNumberTable(138)]
		public virtual string getMguid()
		{
			return mguid;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 105, 130, 104
		})]
		public virtual void setMguid(string value)
		{
			this.mguid = value;
		}
		
		// A second getter for the same field as isDisablePatientInsurabilityCheckParam, so the two
		// always return the same value.
		[LineNumberTable(154)]
		public virtual global::java.lang.Boolean getDisablePatientInsurabilityCheckParam()
		{
			return disablePatientInsurabilityCheckParam;
		}
	}
}
