/*
 * Extends ExecutorIntegrationModuleV4 without adding operation names: each member here matches one
 * declared there by name and by parameter type names, including the getData and putData overloads
 * and getAndMarkAsDelivered(string).
 */
using be.recipe.services.executor;
using GetPrescriptionForExecutorResult = be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult;

namespace be.business.connector.recipe.executor;

/// <summary>
/// The IKVM Implements attribute records the base interface for the Java view of this type.
/// </summary>
[IKVM.Attributes.Implements(typeof(ExecutorIntegrationModuleV4))]
public interface ExecutorIntegrationModuleDevV4 : ExecutorIntegrationModuleV4
{
    ListOpenPrescriptionsResult getData(ListOpenPrescriptionsParam lopp);

    GetOpenPrescriptionForExecutor decryptGetOpenPrescriptionForExecutor(GetOpenPrescriptionForExecutor gopfe);

    GetPrescriptionStatusResult getData(GetPrescriptionStatusParam gpsp);

    ListRidsHistoryResult getData(ListRidsHistoryParam lrhp);
    ListReservationsResult getData(ListReservationsParam lrp);

    ListRidsInProcessResult getData(ListRidsInProcessParam lripp);

    PutRidsInProcessResult putData(PutRidsInProcessParam pripp);

    GetPrescriptionForExecutorResult getAndMarkAsDelivered(string id);

    ListRelationsResult getData(ListRelationsParam lrp);
}
