/*
 * Implements the simplified prescription service by forwarding each call unchanged to one of three
 * clients. The client is chosen by the role of the request type, so prescriber, executor and
 * patient requests each go to the matching client. The choice is made by C# overload resolution on
 * the static request type at compile time, so the methods contain no runtime checks or branching.
 * The class keeps no state besides the three client references given to its constructor.
 */
using System;
using be.business.connector.recipe.executor;
using be.business.connector.recipe.patient;
using be.business.connector.recipe.prescriber;

namespace be.business.connector.recipe
{
    /// <summary>
    /// The base Prescription service implementation, routing to the respective service implementations
    /// </summary>
    public class RoutingPrescriptionService : java.lang.Object, global::be.recipe.api.PrescriptionService.Simplified
    {
        /// <summary>
        /// None of the three references is checked, so a null client raises a
        /// NullReferenceException only when the first request routed to it arrives.
        /// </summary>
        private readonly RecipePrescriberClient prescriberClient;
        private readonly RecipeExecutorClient executorClient;
        private readonly RecipePatientClient patientClient;
        public RoutingPrescriptionService(RecipePrescriberClient prescriberClient, RecipeExecutorClient executorClient, RecipePatientClient patientClient)
        {
            this.prescriberClient = prescriberClient;
            this.executorClient = executorClient;
            this.patientClient = patientClient;
        }

        /// <summary>
        /// The get overloads differ only in the namespace of the request type: a prescriber
        /// GetPrescription goes to the prescriber client, and its executor and patient namesakes go
        /// to their own clients.
        /// </summary>
        public virtual global::be.recipe.api.Prescription.Encrypted get(global::be.recipe.api.prescriber.GetPrescription request) => prescriberClient.get(request);

        public virtual global::be.recipe.api.Prescription.Encrypted add(global::be.recipe.api.prescriber.CreatePrescription request) => prescriberClient.add(request);

        public virtual global::be.recipe.api.Prescription.Encrypted get(global::be.recipe.api.executor.GetPrescription request) => executorClient.get(request);

        /// <summary>
        /// Only the executor client handles the combined get-and-put-in-process call.
        /// </summary>
        public virtual global::be.recipe.api.Prescription.Encrypted getAndPutInProcess(global::be.recipe.api.executor.GetPrescriptionAndPutInProcess request) => executorClient.getAndPutInProcess(request);

        public virtual global::be.recipe.api.Prescription.Encrypted get(global::be.recipe.api.patient.GetPrescription request) => patientClient.get(request);
         
        // Series
        public virtual global::be.recipe.api.prescriber.ListPrescriptions.PartialResult list(global::be.recipe.api.prescriber.ListPrescriptions request) => prescriberClient.list(request);

        /// <summary>
        /// Executor and patient listings return the shared series PartialResult, while the
        /// prescriber listing above returns its own nested result type.
        /// </summary>
        public virtual global::be.recipe.api.series.PartialResult list(global::be.recipe.api.executor.ListPrescriptions request) => executorClient.list(request);

        public virtual global::be.recipe.api.series.PartialResult list(global::be.recipe.api.patient.ListPrescriptions request) => patientClient.list(request);

        /// <summary>
        /// Update overloads are also routed by request type: patient vision and revocation requests
        /// go to the patient client, prescriber ones go to the prescriber client, and archiving
        /// goes to the executor client.
        /// </summary>
        public virtual void update(global::be.recipe.api.patient.PutVisionExecutors.Request request) => patientClient.update(request);

        public virtual void update(global::be.recipe.api.prescriber.PutVisionOtherPrescribers request) => prescriberClient.update(request);

        /// <summary>
        /// A patient request for an executor profile and an executor request for its own profile
        /// share a method name but reach different clients.
        /// </summary>
        public virtual global::be.recipe.api.patient.GetExecutorProfile.Response getProfile(global::be.recipe.api.patient.GetExecutorProfile request) => patientClient.getProfile(request);

        public virtual void updateProfile(global::be.recipe.api.executor.UpdateProfile request) => executorClient.updateProfile(request);

        public virtual global::be.recipe.api.executor.GetProfile.Response getProfile(global::be.recipe.api.executor.GetProfile request) => executorClient.getProfile(request);

        public virtual void update(global::be.recipe.api.prescriber.RevokePrescription request) => prescriberClient.update(request);

        public virtual void update(global::be.recipe.api.executor.ArchivePrescription request) => executorClient.update(request);

        public virtual void update(global::be.recipe.api.patient.RevokePrescription request) => patientClient.update(request);

        public virtual void update(global::be.recipe.api.patient.PutVisionOtherPrescribers request) => patientClient.update(request);

        /// <summary>
        /// Status requests follow the same three-way split as prescription reads.
        /// </summary>
        public virtual global::be.recipe.api.GetPrescriptionStatusResponse get(global::be.recipe.api.prescriber.GetPrescriptionStatus request) => prescriberClient.get(request);

        public virtual global::be.recipe.api.GetPrescriptionStatusResponse get(global::be.recipe.api.executor.GetPrescriptionStatus request) => executorClient.get(request);

        public virtual global::be.recipe.api.GetPrescriptionStatusResponse get(global::be.recipe.api.patient.GetPrescriptionStatus request) => patientClient.get(request);

        /// <summary>
        /// Inside these explicit interface members, a plain get or add call binds to the public
        /// overload above and not back to the interface member, so there is no recursion. The
        /// encrypted result of that overload is returned as a Prescription.
        /// </summary>
        global::be.recipe.api.Prescription global::be.recipe.api.prescriber.GetPrescription.Command.get(global::be.recipe.api.prescriber.GetPrescription request) => get(request);

        global::be.recipe.api.Prescription global::be.recipe.api.prescriber.CreatePrescription.Command.add(global::be.recipe.api.prescriber.CreatePrescription request) => add(request);

        global::be.recipe.api.Prescription global::be.recipe.api.executor.GetPrescription.Command.get(global::be.recipe.api.executor.GetPrescription request) => get(request);

        global::be.recipe.api.Prescription global::be.recipe.api.executor.GetPrescriptionAndPutInProcess.Command.getAndPutInProcess(global::be.recipe.api.executor.GetPrescriptionAndPutInProcess request) => getAndPutInProcess(request);

        global::be.recipe.api.Prescription global::be.recipe.api.patient.GetPrescription.Command.get(global::be.recipe.api.patient.GetPrescription request) => get(request);
    }
}
