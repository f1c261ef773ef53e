/*
 * Executor-side contract over prescriptions. Queries go through overloaded getData and putData,
 * each taking a parameter object, while item operations take a prescription id string. Most item
 * operations come in pairs: a plain form and a form that adds an onBehalfOf string and a
 * MandateHolderType. The decrypt methods take a result already obtained, while the Decrypted
 * methods take the request parameter instead. Both kinds come in default, SingleThreaded or
 * WithExceptions variants.
 */
using System;
using System.Collections.Generic;
using be.recipe.services.executor;
using be.recipe.api.executor;
using java.util;
using be.business.connector.recipe.executor.dto;
using be.recipe.services.core;
using GetPrescriptionForExecutorResult = be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult;

namespace be.business.connector.recipe.executor;

/// <summary>
/// Implementers must also supply the members of the nested ListMandatesByMandateHolder.Command
/// interface.
/// </summary>
public interface ExecutorIntegrationModuleV4 : ListMandatesByMandateHolder.Command
{
    ListOpenPrescriptionsResult getData(ListOpenPrescriptionsParam lopp);

    GetPrescriptionStatusResult getData(GetPrescriptionStatusParam gpsp);

    ListRidsHistoryResult getData(ListRidsHistoryParam lrhp);

    ListReservationsResult getData(ListReservationsParam lrp);

    /// <summary>
    /// These take the same parameter as getData(ListReservationsParam). The WithExceptions variant
    /// returns its own result type, ListReservationsResultWithExceptions.
    /// </summary>
    ListReservationsResult listReservationsDecrypted(ListReservationsParam lrp);

    ListReservationsResultWithExceptions listReservationsDecryptedWithExceptions(ListReservationsParam lrp);

    ListRidsInProcessResult getData(ListRidsInProcessParam lripp);

    PutRidsInProcessResult putData(PutRidsInProcessParam pripp);

    GetPrescriptionForExecutorResult getAndMarkAsDelivered(string id);

    /// <summary>
    /// Batch form of getAndMarkAsDelivered: Signature records a list of id strings in and a list of
    /// GetPrescriptionForExecutorResult out.
    /// </summary>
    [IKVM.Attributes.Signature("(Ljava/util/List<Ljava/lang/String;>;)Ljava/util/List<Lbe/business/connector/recipe/executor/domain/GetPrescriptionForExecutorResult;>;")]
    List getAndMarkAsDelivered(List ids);

    GetPrescriptionForExecutorResult getAndMarkAsDelivered(string id, string onBehalfOf, MandateHolderType onBehalfOfType);

    ListRelationsResult getData(ListRelationsParam lrp);

    GetOpenPrescriptionForExecutor decryptGetOpenPrescriptionForExecutor(GetOpenPrescriptionForExecutor gopfe);

    GetPrescriptionForExecutorResult getPrescription(string id);

    /// <summary>
    /// Across the getPrescription overloads, the markAsDelivered flag and the onBehalfOf pair can
    /// be given separately or together, and the id-only form takes neither.
    /// </summary>
    GetPrescriptionForExecutorResult getPrescription(string id, bool markAsDelivered);

    GetPrescriptionForExecutorResult getPrescription(string id, string onBehalfOf, MandateHolderType onBehalfOfType);

    GetPrescriptionForExecutorResult getPrescription(string id, string onBehalfOf, MandateHolderType onBehalfOfType, bool markAsDelivered);

    void markAsArchived(string id);

    void markAsArchived(string id, string onBehalfOf, MandateHolderType onBehalfOfType);

    void markAsDelivered(string id);

    void markAsDelivered(string id, string onBehalfOf, MandateHolderType onBehalfOfType);

    void markAsUndelivered(string id);

    void markAsUndelivered(string id, string onBehalfOf, MandateHolderType onBehalfOfType);

    void revokePrescription(string id, string reason);

    void revokePrescription(string id, string patientId, string reason, MandateHolderType onBehalfOfType);

    /// <summary>
    /// Signature records the element type as ListNotificationsItem, and onlyUnread is the only
    /// filter in this overload.
    /// </summary>
    [IKVM.Attributes.Signature("(Z)Ljava/util/List<Lbe/recipe/services/executor/ListNotificationsItem;>;")]
    List listNotifications(bool onlyUnread);

    [IKVM.Attributes.Signature("(ZLjava/lang/String;Lbe/recipe/services/core/MandateHolderType;)Ljava/util/List<Lbe/recipe/services/executor/ListNotificationsItem;>;")]
    List listNotifications(bool onlyUnread, string onBehalfOf, MandateHolderType onBehalfOfType);

    void createFeedback(string to, string subject, byte[] content);

    void createFeedback(string to, string subject, byte[] content, string onBehalfOf, MandateHolderType onBehalfOfType);

    /// <summary>
    /// Takes a ListOpenPrescriptionsResult already in hand, such as one from
    /// getData(ListOpenPrescriptionsParam), and returns the same result type.
    /// </summary>
    ListOpenPrescriptionsResult decryptListOpenPrescriptionsResult(ListOpenPrescriptionsResult lopr);

    ListOpenPrescriptionsResult decryptListOpenPrescriptionsResultSingleThreaded(ListOpenPrescriptionsResult lopr);

    ListOpenPrescriptionsResultWithExceptions decryptListOpenPrescriptionsResultWithExceptions(ListOpenPrescriptionsResult lopr);

    /// <summary>
    /// Takes the request parameter rather than a result, in the same three variants as the decrypt
    /// methods above: default, SingleThreaded and WithExceptions.
    /// </summary>
    ListOpenPrescriptionsResult listOpenPrescriptionsDecrypted(ListOpenPrescriptionsParam lopp);

    ListOpenPrescriptionsResult listOpenPrescriptionsDecryptedSingleThreaded(ListOpenPrescriptionsParam lopp);

    ListOpenPrescriptionsResultWithExceptions listOpenPrescriptionsWithExceptionsDecrypted(ListOpenPrescriptionsParam lopp);

    ListReservationsResult decryptListReservationsResult(ListReservationsResult lrr);

    ListReservationsResultWithExceptions decryptListReservationsResultWithExceptions(ListReservationsResult lrr);

    void clearSession();
}
