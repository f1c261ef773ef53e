using System;
using be.recipe.api.executor;

namespace be.business.connector.recipe
{
    /// <summary>
    /// The base Mandate service implementation, routing to the respective service implementations
    /// </summary>
    public class RoutingMandateService : java.lang.Object, global::be.recipe.api.MandateService.Simplified
    {
        private readonly MandateService.Simplified executor;
        /// <summary>
        /// Typed to the Simplified interface, so any mandate implementation fits. The
        /// infrastructure passes its executor client here.
        /// </summary>
        public RoutingMandateService(MandateService.Simplified executor)
        {
            this.executor = executor;
        }

        /// <summary>
        /// The executor's stream is returned unchanged.
        /// </summary>
        public virtual global::java8.util.stream.Stream listMandates(ListMandatesByMandateHolder request) => executor.listMandates(request);
    }
}
