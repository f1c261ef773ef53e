using System;

namespace be.business.connector.recipe.patient.domain
{
	using IKVM.Attributes;

	using javax.xml.bind.annotation;

	/// <summary>
	/// <p>Java class for GetPrescriptionStatusParam complex type.
	/// 
	/// <p>The following schema fragment specifies the expected content contained within this class.
	/// 
	/// <pre>
	/// &lt;complextype name="GetPrescriptionStatusParam">
	///   &lt;complexcontent>
	///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
	///       &lt;sequence>
	///         &lt;element name="symmKey">
	///           &lt;complextype>
	///             &lt;simpletype>
	///               &lt;restriction base="{http://www.w3.org/2001/XMLSchema}base64Binary"/>
	///             &lt;/simpletype>
	///           &lt;/complextype>
	///         &lt;/element>
	///         &lt;element name="rid" type="{http://www.w3.org/2001/XMLSchema}string"/>
	///       &lt;/sequence>
	///     &lt;/restriction>
	///   &lt;/complexcontent>
	/// &lt;/complextype>
	/// </pre> </summary>
	[XmlRootElement(@namespace = "http:/services.recipe.be/patient")]
	public class GetPrescriptionStatusParam : java.lang.Object
	{
		/// <summary>
		/// Key the service uses to seal its answer. The array is stored and returned as is, not
		/// copied.
		/// </summary>
		private byte[] symmKey;

		/// <summary>
		/// Identifies which prescription's status is asked for.
		/// </summary>
		private string rid;

		public GetPrescriptionStatusParam()
		{
		}

		[LineNumberTable(29)]
		public virtual byte[] getSymmKey()
		{
			return this.symmKey;
		}

		[LineNumberTable(new byte[] { 159, 133, 162, 104 })]
		public virtual void setSymmKey(byte[] symmKey)
		{
			this.symmKey = symmKey;
		}

		[LineNumberTable(new byte[] { 159, 130, 98, 104 })]
		public virtual void setRid(string rid)
		{
			this.rid = rid;
		}

		[LineNumberTable(58)]
		public virtual string getRid()
		{
			return this.rid;
		}
	}
}
