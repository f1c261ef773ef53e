using IKVM.Attributes;

namespace be.recipe.api.reservation.patient
{
	/// <summary>
	/// The reservation operations of the patient: add a reservation, cancel it and update the
	/// contact details given with it.
	/// </summary>
	[Implements(new string[] { "be.recipe.api.patient.AddReservation$Command", "be.recipe.api.patient.CancelReservation$Command", "be.recipe.api.patient.UpdateContactDetails$Command" })]
	[Signature("<A:Lbe/recipe/api/patient/AddReservation;AL:Lbe/recipe/api/patient/AddReservation;CancelReservationAsPatient:Lbe/recipe/api/patient/CancelReservation;CancelReservationAsPatientLegacy:Lbe/recipe/api/patient/CancelReservation$Legacy;UCP:Lbe/recipe/api/patient/UpdateContactDetails;>Ljava/lang/Object;Lbe/recipe/api/patient/AddReservation$Command<TA;TAL;>;Lbe/recipe/api/patient/CancelReservation$Command<TCancelReservationAsPatient;TCancelReservationAsPatientLegacy;>;Lbe/recipe/api/patient/UpdateContactDetails$Command<TUCP;>;")]
	public interface ReservationService : be.recipe.api.patient.AddReservation.Command, be.recipe.api.patient.CancelReservation.Command, be.recipe.api.patient.UpdateContactDetails.Command
	{
		/// <summary>
		/// The service with its request types fixed.
		/// </summary>
		[Implements(new string[] { "be.recipe.api.reservation.patient.ReservationService" })]
		[Signature("Ljava/lang/Object;Lbe/recipe/api/reservation/patient/ReservationService<Lbe/recipe/api/patient/AddReservation;Lbe/recipe/api/patient/AddReservation;Lbe/recipe/api/patient/CancelReservation;Lbe/recipe/api/patient/CancelReservation$Legacy;Lbe/recipe/api/patient/UpdateContactDetails;>;")]
		public interface Simplified : ReservationService
		{
		}
	}
}
