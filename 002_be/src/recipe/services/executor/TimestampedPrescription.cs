/*
 * Wraps one PrescriptionWithSecurityToken as its only element. The binding fills the field
 * directly, and the accessors pass the same object reference through, so edits to the returned
 * object show up in this wrapper.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Envelope in which a sealed prescription is kept for timestamping.
	/// </summary>
	[XmlType(Name="timestampedPrescription", PropOrder=new string[] { "prescriptionWithSecurityToken" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class TimestampedPrescription : global::java.lang.Object
	{
		// Required in the schema, yet null until it is set or unmarshalled.
		[XmlElement(Required=true)]
		protected internal PrescriptionWithSecurityToken prescriptionWithSecurityToken;

		public TimestampedPrescription()
		{
		}

		public virtual PrescriptionWithSecurityToken getPrescriptionWithSecurityToken()
		{
			return prescriptionWithSecurityToken;
		}

		public virtual void setPrescriptionWithSecurityToken(PrescriptionWithSecurityToken value)
		{
			prescriptionWithSecurityToken = value;
		}
	}
}
