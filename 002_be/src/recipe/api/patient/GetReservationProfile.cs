/*
 * Declares only the reply contract of a reservation profile: two accessors with no state, which
 * GetExecutorProfile.Response extends and its Simple class implements.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.api.patient
{
    public class GetReservationProfile : global::java.lang.Object
    {
        [LineNumberTable(6)]
        public GetReservationProfile()
        {
        }

        public interface Response
        {
            be.recipe.api.ExecutorProfile.ReservationFeature reservationFeature();

            be.recipe.api.ExecutorProfile.CommunicationChannelSpecification communicationChannelSpecification();
        }
    }
}
