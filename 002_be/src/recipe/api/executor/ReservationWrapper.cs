/*
 * Presents a Reservation as a ListReservations.Response, reading each value from the reservation
 * only when it is asked for.
 */
using be.recipe.api.reservation;
using org.threeten.bp;
using IKVM.Attributes;

namespace be.recipe.api.executor
{
	[SourceFile("ListReservations.java")]
	[Implements(new string[] {"be.recipe.api.executor.ListReservations$Response"})]
	internal class ReservationWrapper : java.lang.Object, Registered, ListReservations.Response
	{
		private Reservation target;

		public ReservationWrapper(Reservation target)
		{
			this.target = target;
		}

		// The RID and the executor visibility come from the reservation's prescription, not from
		// the reservation itself.
		public virtual Prescription.RID rid()
		{

			return target.prescription().rid();
		}

		public virtual ExecutorViewer visibleTo()
		{

			return target.prescription().visibleToExecutors();
		}

		public virtual Reservation.Status status()
		{

			return target.status();
		}

		public virtual LocalDateTime createdOn()
		{

			return target.creationDateTime();
		}

		public virtual LocalDateTime updatedOn()
		{

			return target.updateDateTime();
		}

		public virtual string email()
		{

			return target.email();
		}

		public virtual string phoneNumber()
		{
			return target.phoneNumber();
		}

		public virtual ContactPreference contactPreference()
		{

			return target.contactPreference();
		}

		// Calls the Encrypted.Simple.response factory on every call instead of keeping the result,
		// so the value always reflects the current prescription.
		public virtual ListPrescriptions.Response.Encrypted prescription()
		{

			return ListPrescriptions.Response.Encrypted.Simple.response(target.prescription());
		}
	}
}
