/*
 * Carries a request to reject a reservation: the required prescription RID and an optional
 * message. It is built fluently with of(rid).message(text) and then passed to a Command's update.
 */
using be.recipe.api.executor;
using javax.validation.constraints;

namespace be.recipe.api.executor
{
	public class RejectReservation : java.lang.Object
	{
		[NotNull]
		public Prescription.RID prescriptionRid;

		/// <summary>
		/// Bean Validation accepts null here, so the message can be left out, but a given message
		/// is capped at 500 characters.
		/// </summary>
		[Size(max = 500)]
		public string rejectionMessage;

	public RejectReservation()
		{
		}

		public virtual RejectReservation rid(Prescription.RID rid)
		{
			prescriptionRid = rid;

			return this;
		}

		public static RejectReservation of(Prescription.RID rid)
		{

			return new RejectReservation().rid(rid);
		}

		public virtual RejectReservation message(string message)
		{
			rejectionMessage = message;
			return this;
		}

		[IKVM.Attributes.Signature("<Request:Lbe/recipe/api/executor/RejectReservation;>Ljava/lang/Object;")]
		public interface Command
		{
			[IKVM.Attributes.Signature("(TRequest;)V")]
			void update(RejectReservation rr);
		}
	}
}
