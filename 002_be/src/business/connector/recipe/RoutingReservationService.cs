namespace be.business.connector.recipe
{
    /// <summary>
    /// The base Reservation service implementation, routing to the respective service implementations
    /// </summary>
    public class RoutingReservationService : global::be.recipe.api.reservation.ReservationService.Simplified.Router
    {
        /// <summary>
        /// All routing lives in the base Router. This constructor only forwards the executor and
        /// patient services in that order.
        /// </summary>
        public RoutingReservationService
        (
            be.recipe.api.reservation.executor.ReservationService.Simplified executor
          , be.recipe.api.reservation.patient.ReservationService.Simplified patient
        ) : base(executor, patient)
        {
        }
    }
}
