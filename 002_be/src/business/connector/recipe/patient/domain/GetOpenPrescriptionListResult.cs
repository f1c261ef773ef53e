using PrescriptionWithSecurityToken = be.recipe.services.executor.PrescriptionWithSecurityToken;
using ResponseType = be.recipe.services.core.ResponseType;

namespace be.business.connector.recipe.patient.domain
{
    using IKVM.Attributes;

	using List = java.util.List;

	using javax.xml.bind.annotation;

	/// <summary>
	/// <p>Java class for GetOpenPrescriptionListResult complex type.
	/// 
	/// <p>The following schema fragment specifies the expected content contained within this class.
	/// 
	/// <pre>
	/// &lt;complextype name="GetOpenPrescriptionListResult">
	///   &lt;complexcontent>
	///     &lt;extension base="{http://services.recipe.be/services-api/core}ResponseType">
	///       &lt;sequence>
	///         &lt;element maxoccurs="unbounded" minoccurs="0" name="prescription" type="{http://services.recipe.be/executor}PrescriptionWithSecurityToken"/>
	///       &lt;/sequence>
	///     &lt;/extension>
	///   &lt;/complexcontent>
	/// &lt;/complextype>
	/// </pre> </summary>
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "GetOpenPrescriptionListResult")]
	[XmlRootElement(@namespace = "http://services.recipe.be/executor")]
	public class GetOpenPrescriptionListResult : ResponseType
	{
		/// <summary>
		/// Fields are bound directly through FIELD access, so renaming this field changes the XML
		/// binding.
		/// </summary>
		private const long serialVersionUID = 1L;

		/// <summary>
		/// Stays null until set, unmarshalled or first read; getPrescriptions creates an empty
		/// list when none is held, so callers can add items directly.
		/// </summary>
		private List prescriptions;

		/// <summary>
		/// Gets the value of the prescriptions property.
		/// 
		/// <p>
		/// This accessor method returns a reference to the live list,
		/// not a snapshot. Therefore any modification you make to the
		/// returned list will be present inside the JAXB object.
		/// 
		/// <p>
		/// For example, to add a new item, do as follows:
		/// <pre>
		///    getPrescriptions().add(newItem);
		/// </pre>
		/// 
		/// 
		/// <p>
		/// Objects of the following type(s) are allowed in the list
		/// <seealso cref="PrescriptionWithSecurityToken PrescriptionWithSecurityToken"/>
		/// </summary>
		public virtual List getPrescriptions()
		{
			// Returns the stored list itself, not a copy, so changes made through it show up in
			// this object.
			if (this.prescriptions == null)
			{
				this.prescriptions = new java.util.ArrayList();
			}
			return this.prescriptions;
		}

		[LineNumberTable(new byte[] { 159, 130, 98, 104 })]
		public virtual void setPrescriptions(List prescriptions)
		{
			this.prescriptions = prescriptions;
		}

		public GetOpenPrescriptionListResult()
		{
		}
	}
}
