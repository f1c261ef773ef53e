/*
 * Prescriber-side contract. It creates prescriptions singly or as a batch of
 * CreatePrescriptionDTO, reads and revokes them by id, and sends notifications and feedback. It
 * also offers parameter-object getData and putData queries, and inherits three nested Command
 * interfaces from be.recipe.api.prescriber.
 */
using System.Collections.Generic;
using java.util;
using be.recipe.services.prescriber;
using be.recipe.api.prescriber;
using ListPrescriptions = be.recipe.api.prescriber.ListPrescriptions;

namespace be.business.connector.recipe.prescriber;

/// <summary>
/// The ListPrescriptions alias pins that name to be.recipe.api.prescriber, because an alias takes
/// precedence over names brought in by namespace imports.
/// </summary>
public interface PrescriberIntegrationModuleV4 : ListPrescriptions.Command, PutVisionOtherPrescribers.Command, GetPrescription.Command
{
    string createPrescription(bool validate, string mediaType, byte[] creator, string onBehalfOf, string delegateSsin, string idUzi);

    /// <summary>
    /// Same as the six-argument overload, with a VisionOtherPrescribers value inserted before
    /// idUzi.
    /// </summary>
    string createPrescription(bool validate, string mediaType, byte[] creator, string onBehalfOf, string delegateSsin, VisionOtherPrescribers vop, string idUzi);

    GetPrescriptionStatusResult getData(GetPrescriptionStatusParam gpsp);

    ListRidsHistoryResult getData(ListRidsHistoryParam lrhp);

    PutVisionResult putData(PutVisionParam pvp);

    ListOpenRidsResult getData(ListOpenRidsParam lorp);

    ValidationPropertiesResult getData(ValidationPropertiesParam vpp);

    /// <summary>
    /// Shortest overload, with no delegateSsin, idUzi or vision argument.
    /// </summary>
    string createPrescription(bool validate, string mediaType, byte[] creator, string onBehalfOf);

    void prepareCreatePrescription(string creator);

    GetPrescriptionForPrescriberResult getPrescription(string id);

    void revokePrescription(string id, string reason);

    void sendNotification(byte[] content, string to, string subject, string onBehalfOf);

    void sendNotification(byte[] content, string to, string subject);

    void updateFeedbackFlag(string id, bool isNew);

    [IKVM.Attributes.Signature("(Z)Ljava/util/List<Lbe/recipe/services/prescriber/ListFeedbackItem;>;")]
    List listFeedback(bool includeOld);

    /// <summary>
    /// Signature records a list of CreatePrescriptionDTO both in and out, so the batch result
    /// reuses the input type.
    /// </summary>
    [IKVM.Attributes.Signature("(Ljava/util/List<Lbe/business/connector/recipe/prescriber/dto/CreatePrescriptionDTO;>;)Ljava/util/List<Lbe/business/connector/recipe/prescriber/dto/CreatePrescriptionDTO;>;")]
    List createPrescriptions(List createPrescriptions);

}
