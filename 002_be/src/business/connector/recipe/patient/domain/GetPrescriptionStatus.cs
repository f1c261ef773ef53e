using System;

namespace be.business.connector.recipe.patient.domain
{
	using IKVM.Attributes;

	using javax.xml.bind.annotation;

	/// <summary>
	/// <p>Java class for GetPrescriptionStatus complex type.
	/// 
	/// <p>The following schema fragment specifies the expected content contained within this class.
	/// 
	/// <pre>
	/// &lt;complextype name="GetPrescriptionStatus">
	///   &lt;complexcontent>
	///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
	///       &lt;sequence>
	///         &lt;element name="GetPrescriptionStatusParamSealed">
	///           &lt;complextype>
	///             &lt;complexcontent>
	///               &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
	///                 &lt;sequence minoccurs="0">
	///                   &lt;element name="content">
	///                     &lt;complextype>
	///                       &lt;simpletype>
	///                         &lt;restriction base="{http://www.w3.org/2001/XMLSchema}base64Binary"/>
	///                       &lt;/simpletype>
	///                     &lt;/complextype>
	///                   &lt;/element>
	///                 &lt;/sequence>
	///               &lt;/restriction>
	///             &lt;/complextype>
	///           &lt;/element>
	///         &lt;/sequence>
	///       &lt;/restriction>
	///     &lt;/complexcontent>
	///   &lt;/complextype>
	/// &lt;/complexcontent>
	/// </pre> </summary>
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "GetPrescriptionStatus")]
	[XmlRootElement(@namespace = "http:/services.recipe.be/patient")]
	public class GetPrescriptionStatus : java.lang.Object
	{
		/// <summary>
		/// Holds the sealed status request as raw bytes, bound under this element name. Get and set
		/// pass the same array through without copying.
		/// </summary>
		[XmlElement(name = "GetPrescriptionStatusParamSealed")]
		protected internal byte[] getPrescriptionStatusParamSealed;

		[LineNumberTable(new byte[] { 159, 136, 162, 105 })]
		public GetPrescriptionStatus()
		{
		}

		/// <summary>
		/// Returns the stored array itself, so changes the caller makes alter this object.
		/// </summary>
		[LineNumberTable(36)]
		public virtual byte[] getGetPrescriptionStatusParamSealed()
		{
			return this.getPrescriptionStatusParamSealed;
		}

		[LineNumberTable(new byte[] { 159, 131, 130, 104 })]
		public virtual void setGetPrescriptionStatusParamSealed(byte[] getPrescriptionStatusParamSealed)
		{
			this.getPrescriptionStatusParamSealed = getPrescriptionStatusParamSealed;
		}
	}
}
