/*
 * Executor service contract in request/response form. Each method takes one request object from
 * be.recipe.services.executor and returns its matching Response type. It has the same fourteen
 * method names as RecipeExecutorServiceV4, which draws its types from protocol.v4 instead.
 */
using be.recipe.services.executor;

namespace be.business.connector.recipe.executor.services;

public interface RecipeExecutorServiceDevV4
{
    /// <summary>
    /// Request types here have no Request suffix, unlike the protocol.v4 ones.
    /// </summary>
    MarkAsUnDeliveredResponse markAsUnDelivered(MarkAsUnDelivered maud);

    GetPrescriptionForExecutorResponse getPrescriptionForExecutor(GetPrescriptionForExecutor gpfe);

    MarkAsArchivedResponse markAsArchived(MarkAsArchived maa);

    MarkAsDeliveredResponse markAsDelivered(MarkAsDelivered mad);

    RevokePrescriptionResponse revokePrescriptionForExecutor(RevokePrescription rp);

    ListNotificationsResponse listNotifications(ListNotifications ln);

    CreateFeedbackResponse createFeedback(CreateFeedback cf);

    ListOpenPrescriptionsResponse listOpenPrescriptions(ListOpenPrescriptions lop);

    GetPrescriptionStatusResponse getPrescriptionStatus(GetPrescriptionStatus gps);

    ListRidsHistoryResponse listRidsHistory(ListRidsHistory lrh);

    ListReservationsResponse listReservations(ListReservations lr);

    ListRidsInProcessResponse listRidsInProcess(ListRidsInProcess lrip);

    PutRidsInProcessResponse putRidsInProcess(PutRidsInProcess prip);

    ListRelationsResponse listRelations(ListRelations lr);
}
