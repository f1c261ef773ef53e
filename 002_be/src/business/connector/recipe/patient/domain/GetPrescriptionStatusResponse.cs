using System;

namespace be.business.connector.recipe.patient.domain
{
	using IKVM.Attributes;

	using javax.xml.bind.annotation;

	/// <summary>
	/// <p>Java class for GetPrescriptionStatusResponse complex type.
	/// 
	/// <p>The following schema fragment specifies the expected content contained within this class.
	/// 
	/// <pre>
	/// &lt;complextype name="GetPrescriptionStatusResponse">
	///   &lt;complexcontent>
	///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
	///       &lt;sequence>
	///         &lt;element name="GetPrescriptionStatusResultSealed">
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
	[XmlType(name = "GetPrescriptionStatusResponse")]
	[XmlRootElement(@namespace = "http:/services.recipe.be/patient")]
	public class GetPrescriptionStatusResponse : java.lang.Object
	{
		private const long serialVersionUID = 1L;
		/// <summary>
		/// Holds the sealed status answer as raw bytes under this element name; it needs unsealing
		/// with the symmetric key sent in the request.
		/// </summary>
		[XmlElement(name = "GetPrescriptionStatusResultSealed")]
		protected internal byte[] getPrescriptionStatusResultSealed;

		[LineNumberTable(new byte[] { 159, 135, 66, 105 })]
		public GetPrescriptionStatusResponse()
		{
		}

		/// <summary>
		/// Returns the stored array itself, not a copy, and null when the answer had no content.
		/// </summary>
		[LineNumberTable(37)]
		public virtual byte[] getGetPrescriptionStatusResultSealed()
		{
			return this.getPrescriptionStatusResultSealed;
		}

		/// <summary>
		/// Keeps a reference to the given array, so later changes to it by the caller are seen
		/// here.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 131, 162, 104 })]
		public virtual void setGetPrescriptionStatusResultSealed(byte[] getPrescriptionStatusResultSealed)
		{
			this.getPrescriptionStatusResultSealed = getPrescriptionStatusResultSealed;
		}
	}
}
