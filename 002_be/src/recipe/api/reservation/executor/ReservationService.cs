using IKVM.Attributes;

namespace be.recipe.api.reservation.executor
{
	/// <summary>
	/// The reservation operations of the executor: list the reservations made with it, accept,
	/// reject or fulfil one, and accept a patient's cancellation request.
	/// </summary>
	[Implements(new string[] { "be.recipe.api.executor.ListReservations", "be.recipe.api.executor.AcceptReservation$Command", "be.recipe.api.executor.RejectReservation$Command", "be.recipe.api.executor.AcceptReservationCancellationRequest$Command", "be.recipe.api.executor.FulfillReservation$Command" })]
	[Signature("<ELR:Lbe/recipe/api/executor/ListReservations$Request;AcceptReservation:Lbe/recipe/api/executor/AcceptReservation;RejectReservation:Lbe/recipe/api/executor/RejectReservation;CancelReservationAsExecutor:Lbe/recipe/api/executor/AcceptReservationCancellationRequest;FulfillReservation:Lbe/recipe/api/executor/FulfillReservation;>Ljava/lang/Object;Lbe/recipe/api/executor/ListReservations<TELR;>;Lbe/recipe/api/executor/AcceptReservation$Command<TAcceptReservation;>;Lbe/recipe/api/executor/RejectReservation$Command<TRejectReservation;>;Lbe/recipe/api/executor/AcceptReservationCancellationRequest$Command<TCancelReservationAsExecutor;>;Lbe/recipe/api/executor/FulfillReservation$Command<TFulfillReservation;>;")]
	public interface ReservationService : be.recipe.api.executor.ListReservations, be.recipe.api.executor.AcceptReservation.Command, be.recipe.api.executor.RejectReservation.Command, be.recipe.api.executor.AcceptReservationCancellationRequest.Command, be.recipe.api.executor.FulfillReservation.Command
	{
		/// <summary>
		/// The service with its request types fixed.
		/// </summary>
		[Implements(new string[] { "be.recipe.api.reservation.executor.ReservationService" })]
		[Signature("Ljava/lang/Object;Lbe/recipe/api/reservation/executor/ReservationService<Lbe/recipe/api/executor/ListReservations$Request;Lbe/recipe/api/executor/AcceptReservation;Lbe/recipe/api/executor/RejectReservation;Lbe/recipe/api/executor/AcceptReservationCancellationRequest;Lbe/recipe/api/executor/FulfillReservation;>;")]
		public interface Simplified : ReservationService
		{
		}
	}
}
