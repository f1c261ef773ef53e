/*
 * Executor service contract over protocol.v4 message types. Each of its fourteen methods takes one
 * Request object and returns the matching Response, with no overloads. The method names are the
 * same as in RecipeExecutorServiceDevV4.
 */
using be.belvilio.draratro.recipe.protocol.v4;

namespace be.business.connector.recipe.executor.services;

public interface RecipeExecutorServiceV4
{
    /// <summary>
    /// The ForExecutor suffix is on the method name only: the messages are
    /// RevokePrescriptionRequest and RevokePrescriptionResponse.
    /// </summary>
    RevokePrescriptionResponse revokePrescriptionForExecutor(RevokePrescriptionRequest rpr);

    CreateFeedbackResponse createFeedback(CreateFeedbackRequest cfr);

    GetPrescriptionForExecutorResponse getPrescriptionForExecutor(GetPrescriptionForExecutorRequest gpfer);

    MarkAsArchivedResponse markAsArchived(MarkAsArchivedRequest maar);

    MarkAsDeliveredResponse markAsDelivered(MarkAsDeliveredRequest madr);

    MarkAsUnDeliveredResponse markAsUnDelivered(MarkAsUnDeliveredRequest maudr);

    ListNotificationsResponse listNotifications(ListNotificationsRequest lnr);

    ListOpenPrescriptionsResponse listOpenPrescriptions(ListOpenPrescriptionsRequest lopr);

    ListRidsInProcessResponse listRidsInProcess(ListRidsInProcessRequest lripr);

    ListReservationsResponse listReservations(ListReservationsRequest lrr);

    ListRidsHistoryResponse listRidsHistory(ListRidsHistoryRequest lrhr);

    GetPrescriptionStatusResponse getPrescriptionStatus(GetPrescriptionStatusRequest gpsr);

    PutRidsInProcessResponse putRidsInProcess(PutRidsInProcessRequest pripr);

    ListRelationsResponse listRelations(ListRelationsRequest lrr);
}
