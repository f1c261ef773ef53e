/*
 * Response envelope for reservation creation in the patient namespace, carrying one required byte
 * payload in the CreateReservationResultSealed element. The bytes are opaque here, and the getter
 * and setter share the array reference without copying it.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD), XmlType(name = "createReservationResponse", propOrder = new string[] { "createReservationResultSealed" }), XmlRootElement(@namespace = "http:/services.recipe.be/patient")]
	public class CreateReservationResponse
	{
		[XmlElement(name = "CreateReservationResultSealed", required = true)]
		protected internal byte[] createReservationResultSealed;

		public virtual byte[] getCreateReservationResultSealed()
		{
			return createReservationResultSealed;
		}

		public virtual void setCreateReservationResultSealed(byte[] value)
		{
			createReservationResultSealed = value;
		}
	}
}
