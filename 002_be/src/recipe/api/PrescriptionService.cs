/*
 * Builds one prescription service contract that covers the prescriber, executor and patient roles,
 * then narrows it in two nested steps and ends in a class that forwards calls. PrescriptionService
 * joins the three role services. Ciphering fixes the prescription type to Prescription.PlainText
 * and the list responses to their PlainText variants. Simplified fixes every type parameter that
 * is still open to a concrete request type. Wrapper holds one Simplified target and passes each
 * call to it unchanged, casting the target to the interface that declares the matching overload.
 * Hidden bridge methods send calls typed to the base Prescription back into the narrower PlainText
 * overloads.
 */
using System;
using IKVM.Attributes;
using System.ComponentModel;

namespace be.recipe.api
{
    // The Signature attribute keeps the Java generic form of the contract, with one type parameter
    // per request and response across the three roles. Prescription and
    // GetPrescriptionStatusResponse are shared: the same status response parameter feeds the
    // prescriber, executor and patient services. The Implements attribute lists the three
    // role-level PrescriptionService interfaces that also appear in the C# base list.
    [global::IKVM.Attributes.Signature("<Prescription::Lbe/recipe/api/Prescription;GetPrescriptionStatusResponse::Lbe/recipe/api/GetPrescriptionStatusResponse;ListPrescriptionsPrescriber:Lbe/recipe/api/prescriber/ListPrescriptions;ListPrescriptionsPrescriberResponse::Lbe/recipe/api/prescriber/ListPrescriptions$Response;ListPrescriptionsExecutor:Lbe/recipe/api/executor/ListPrescriptions;ListPrescriptionsExecutorResponse::Lbe/recipe/api/executor/ListPrescriptions$Response;ListPrescriptionsPatient:Lbe/recipe/api/patient/ListPrescriptions;ListPrescriptionsPatientResponse::Lbe/recipe/api/patient/ListPrescriptions$Response;GetPrescriptionPrescriber:Lbe/recipe/api/prescriber/GetPrescription;GetPrescriptionStatusPrescriber:Lbe/recipe/api/prescriber/GetPrescriptionStatus;GetPrescriptionStatusExecutor:Lbe/recipe/api/executor/GetPrescriptionStatus;GetPrescriptionsExecutor:Lbe/recipe/api/executor/GetPrescription;GetPrescriptionAndPutInProcessExecutor:Lbe/recipe/api/executor/GetPrescriptionAndPutInProcess;SpecificationPrescription:Lbe/recipe/api/Prescription$Specification;CreatePrescriptionPrescriber:Lbe/recipe/api/prescriber/CreatePrescription<TSpecificationPrescription;>;PutVisionPatientRequest:Lbe/recipe/api/patient/PutVisionExecutors$Request;PutVisionOtherPrescribersPrescriber:Lbe/recipe/api/prescriber/PutVisionOtherPrescribers;GetExecutorProfilePatient:Lbe/recipe/api/patient/GetExecutorProfile;GetExecutorProfilePatientResponse::Lbe/recipe/api/patient/GetExecutorProfile$Response;UpdateProfileExecutor:Lbe/recipe/api/executor/UpdateProfile;GetProfileExecutor:Lbe/recipe/api/executor/GetProfile;GetProfileExecutorResponse::Lbe/recipe/api/executor/GetProfile$Response;GetPrescriptionPatient:Lbe/recipe/api/patient/GetPrescription;GetPrescriptionStatusPatient:Lbe/recipe/api/patient/GetPrescriptionStatus;RevokePrescriptionPrescriber:Lbe/recipe/api/prescriber/RevokePrescription;RevokePrescriptionPatient:Lbe/recipe/api/patient/RevokePrescription;ArchivePrescriptionExecutor:Lbe/recipe/api/executor/ArchivePrescription;PutVisionOtherPrescribersPatient:Lbe/recipe/api/patient/PutVisionOtherPrescribers;>Ljava/lang/Object;Lbe/recipe/api/prescriber/PrescriptionService<TPrescription;TGetPrescriptionStatusResponse;TListPrescriptionsPrescriber;TListPrescriptionsPrescriberResponse;TGetPrescriptionPrescriber;TGetPrescriptionStatusPrescriber;TSpecificationPrescription;TCreatePrescriptionPrescriber;TPutVisionOtherPrescribersPrescriber;TRevokePrescriptionPrescriber;>;Lbe/recipe/api/executor/PrescriptionService<TPrescription;TGetPrescriptionsExecutor;TGetPrescriptionAndPutInProcessExecutor;TListPrescriptionsExecutor;TListPrescriptionsExecutorResponse;TUpdateProfileExecutor;TGetProfileExecutor;TGetProfileExecutorResponse;TArchivePrescriptionExecutor;TGetPrescriptionStatusExecutor;TGetPrescriptionStatusResponse;>;Lbe/recipe/api/patient/PrescriptionService<TPrescription;TListPrescriptionsPatient;TListPrescriptionsPatientResponse;TPutVisionPatientRequest;TGetExecutorProfilePatient;TGetExecutorProfilePatientResponse;TGetPrescriptionPatient;TGetPrescriptionStatusPatient;TGetPrescriptionStatusResponse;TRevokePrescriptionPatient;TPutVisionOtherPrescribersPatient;>;")]
    [global::IKVM.Attributes.Implements(new string[] { "be.recipe.api.prescriber.PrescriptionService", "be.recipe.api.executor.PrescriptionService", "be.recipe.api.patient.PrescriptionService" })]
    public partial interface PrescriptionService : be.recipe.api.executor.PrescriptionService, be.recipe.api.executor.ArchivePrescription.Command, be.recipe.api.executor.GetPrescription.Command, be.recipe.api.executor.GetPrescriptionAndPutInProcess.Command, be.recipe.api.executor.GetPrescriptionStatus.Command, be.recipe.api.executor.GetProfile.Command, be.recipe.api.executor.ListPrescriptions.Command, be.recipe.api.executor.UpdateProfile.Command, be.recipe.api.patient.GetExecutorProfile.Command, be.recipe.api.patient.GetPrescription.Command, be.recipe.api.patient.GetPrescriptionStatus.Command, be.recipe.api.patient.ListPrescriptions.Command, be.recipe.api.patient.PrescriptionService, be.recipe.api.patient.PutVisionExecutors, be.recipe.api.patient.PutVisionOtherPrescribers.Command, be.recipe.api.patient.RevokePrescription.Command, be.recipe.api.prescriber.CreatePrescription.Command, be.recipe.api.prescriber.GetPrescription.Command, be.recipe.api.prescriber.GetPrescriptionStatus.Command, be.recipe.api.prescriber.ListPrescriptions.Command, be.recipe.api.prescriber.PrescriptionService, be.recipe.api.prescriber.PutVisionOtherPrescribers.Command, be.recipe.api.prescriber.RevokePrescription.Command
    {

        // Ciphering narrows the combined contract: Prescription becomes Prescription.PlainText,
        // and the prescriber, executor and patient list responses become their Response.PlainText
        // types. Creation is bound to CreatePrescription over
        // Prescription.PlainText.Specification. Status queries, both revoke requests and both
        // vision-of-other-prescribers requests become concrete types here. Listing, getting,
        // profile and archive requests stay as type parameters. It also extends the Ciphering
        // variant of each role service.
        [global::IKVM.Attributes.Signature("<ListPrescriptionsPrescriber:Lbe/recipe/api/prescriber/ListPrescriptions;ListPrescriptionsExecutor:Lbe/recipe/api/executor/ListPrescriptions;GetPrescriptionPrescriber:Lbe/recipe/api/prescriber/GetPrescription;GetPrescriptionStatusPrescriber:Lbe/recipe/api/prescriber/GetPrescriptionStatus;ListPrescriptionsPatient:Lbe/recipe/api/patient/ListPrescriptions;GetPrescriptionExecutor:Lbe/recipe/api/executor/GetPrescription;GetPrescriptionAndPutInProcessExecutor:Lbe/recipe/api/executor/GetPrescriptionAndPutInProcess;CreatePrescriptionPrescriber:Lbe/recipe/api/prescriber/CreatePrescription<Lbe/recipe/api/Prescription$PlainText$Specification;>;PutVisionPatientRequest:Lbe/recipe/api/patient/PutVisionExecutors$Request;GetExecutorProfilePatient:Lbe/recipe/api/patient/GetExecutorProfile;GetExecutorProfilePatientResponse::Lbe/recipe/api/patient/GetExecutorProfile$Response;UpdateProfileExecutor:Lbe/recipe/api/executor/UpdateProfile;GetProfileExecutor:Lbe/recipe/api/executor/GetProfile;GetProfileExecutorResponse::Lbe/recipe/api/executor/GetProfile$Response;GetPrescriptionPatient:Lbe/recipe/api/patient/GetPrescription;ArchivePrescriptionExecutor:Lbe/recipe/api/executor/ArchivePrescription;>Ljava/lang/Object;Lbe/recipe/api/PrescriptionService<Lbe/recipe/api/Prescription$PlainText;Lbe/recipe/api/GetPrescriptionStatusResponse;TListPrescriptionsPrescriber;Lbe/recipe/api/prescriber/ListPrescriptions$Response$PlainText;TListPrescriptionsExecutor;Lbe/recipe/api/executor/ListPrescriptions$Response$PlainText;TListPrescriptionsPatient;Lbe/recipe/api/patient/ListPrescriptions$Response$PlainText;TGetPrescriptionPrescriber;Lbe/recipe/api/prescriber/GetPrescriptionStatus;Lbe/recipe/api/executor/GetPrescriptionStatus;TGetPrescriptionExecutor;TGetPrescriptionAndPutInProcessExecutor;Lbe/recipe/api/Prescription$PlainText$Specification;TCreatePrescriptionPrescriber;TPutVisionPatientRequest;Lbe/recipe/api/prescriber/PutVisionOtherPrescribers;TGetExecutorProfilePatient;TGetExecutorProfilePatientResponse;TUpdateProfileExecutor;TGetProfileExecutor;TGetProfileExecutorResponse;TGetPrescriptionPatient;Lbe/recipe/api/patient/GetPrescriptionStatus;Lbe/recipe/api/prescriber/RevokePrescription;Lbe/recipe/api/patient/RevokePrescription;TArchivePrescriptionExecutor;Lbe/recipe/api/patient/PutVisionOtherPrescribers;>;Lbe/recipe/api/prescriber/PrescriptionService$Ciphering<TListPrescriptionsPrescriber;TGetPrescriptionPrescriber;TCreatePrescriptionPrescriber;>;Lbe/recipe/api/executor/PrescriptionService$Ciphering<TListPrescriptionsExecutor;TGetPrescriptionExecutor;TGetPrescriptionAndPutInProcessExecutor;TUpdateProfileExecutor;TGetProfileExecutor;TGetProfileExecutorResponse;TArchivePrescriptionExecutor;>;Lbe/recipe/api/patient/PrescriptionService$Ciphering<TListPrescriptionsPatient;TPutVisionPatientRequest;TGetExecutorProfilePatient;TGetExecutorProfilePatientResponse;TGetPrescriptionPatient;>;")]
        [global::IKVM.Attributes.Implements(new string[] { "be.recipe.api.PrescriptionService", "be.recipe.api.prescriber.PrescriptionService$Ciphering", "be.recipe.api.executor.PrescriptionService$Ciphering", "be.recipe.api.patient.PrescriptionService$Ciphering" })]
        public partial interface Ciphering : PrescriptionService, be.recipe.api.patient.ListPrescriptions.Command, be.recipe.api.executor.ListPrescriptions.Command, be.recipe.api.prescriber.GetPrescriptionStatus.Command, be.recipe.api.prescriber.CreatePrescription.Command, be.recipe.api.executor.GetPrescriptionAndPutInProcess.Command, be.recipe.api.executor.ArchivePrescription.Command, be.recipe.api.prescriber.PutVisionOtherPrescribers.Command, be.recipe.api.prescriber.RevokePrescription.Command, be.recipe.api.executor.PrescriptionService, be.recipe.api.executor.GetPrescription.Command, be.recipe.api.prescriber.PrescriptionService, be.recipe.api.prescriber.GetPrescription.Command, be.recipe.api.executor.UpdateProfile.Command, be.recipe.api.executor.GetPrescriptionStatus.Command, be.recipe.api.executor.PrescriptionService.Ciphering, be.recipe.api.prescriber.PrescriptionService.Ciphering, be.recipe.api.patient.GetPrescriptionStatus.Command, be.recipe.api.patient.PutVisionOtherPrescribers.Command, be.recipe.api.patient.RevokePrescription.Command, be.recipe.api.patient.GetPrescription.Command, be.recipe.api.patient.GetExecutorProfile.Command, be.recipe.api.prescriber.ListPrescriptions.Command, be.recipe.api.executor.GetProfile.Command, be.recipe.api.patient.PutVisionExecutors, be.recipe.api.patient.PrescriptionService.Ciphering, be.recipe.api.patient.PrescriptionService
        {


            [global::IKVM.Attributes.Signature("Ljava/lang/Object;Lbe/recipe/api/PrescriptionService$Ciphering<Lbe/recipe/api/prescriber/ListPrescriptions;Lbe/recipe/api/executor/ListPrescriptions;Lbe/recipe/api/prescriber/GetPrescription;Lbe/recipe/api/prescriber/GetPrescriptionStatus;Lbe/recipe/api/patient/ListPrescriptions;Lbe/recipe/api/executor/GetPrescription;Lbe/recipe/api/executor/GetPrescriptionAndPutInProcess;Lbe/recipe/api/prescriber/CreatePrescription<Lbe/recipe/api/Prescription$PlainText$Specification;>;Lbe/recipe/api/patient/PutVisionExecutors$Request;Lbe/recipe/api/patient/GetExecutorProfile;Lbe/recipe/api/patient/GetExecutorProfile$Response;Lbe/recipe/api/executor/UpdateProfile;Lbe/recipe/api/executor/GetProfile;Lbe/recipe/api/executor/GetProfile$Response;Lbe/recipe/api/patient/GetPrescription;Lbe/recipe/api/executor/ArchivePrescription;>;Lbe/recipe/api/prescriber/PrescriptionService$Ciphering$Simplified;Lbe/recipe/api/executor/PrescriptionService$Ciphering$Simplified;Lbe/recipe/api/patient/PrescriptionService$Ciphering$Simplified;")]
            [global::IKVM.Attributes.Implements(new string[] 
                { "be.recipe.api.PrescriptionService$Ciphering", "be.recipe.api.prescriber.PrescriptionService$Ciphering$Simplified", "be.recipe.api.executor.PrescriptionService$Ciphering$Simplified",
                  "be.recipe.api.patient.PrescriptionService$Ciphering$Simplified" })]
            public partial interface Simplified : PrescriptionService.Ciphering, be.recipe.api.patient.GetExecutorProfile.Command, be.recipe.api.patient.GetPrescription.Command, be.recipe.api.patient.GetPrescriptionStatus.Command, be.recipe.api.patient.ListPrescriptions.Command, be.recipe.api.patient.PutVisionExecutors, be.recipe.api.patient.PutVisionOtherPrescribers.Command, be.recipe.api.patient.RevokePrescription.Command, be.recipe.api.patient.PrescriptionService.Ciphering.Simplified, be.recipe.api.executor.GetPrescription.Command, be.recipe.api.executor.GetPrescriptionAndPutInProcess.Command, be.recipe.api.executor.GetPrescriptionStatus.Command, be.recipe.api.executor.GetProfile.Command, be.recipe.api.executor.ListPrescriptions.Command, be.recipe.api.executor.UpdateProfile.Command, be.recipe.api.prescriber.ListPrescriptions.Command, be.recipe.api.executor.ArchivePrescription.Command, be.recipe.api.patient.UnlockPrescription.Command,
                be.recipe.api.patient.LockPrescription, be.recipe.api.prescriber.GetPrescription.Command, be.recipe.api.prescriber.GetPrescriptionStatus.Command, be.recipe.api.prescriber.PrescriptionService, be.recipe.api.prescriber.PrescriptionService.Ciphering.Simplified, be.recipe.api.prescriber.CreatePrescription.Command, be.recipe.api.prescriber.PrescriptionService.Ciphering, be.recipe.api.prescriber.PutVisionOtherPrescribers.Command, be.recipe.api.prescriber.RevokePrescription.Command,
                be.recipe.api.executor.PrescriptionService.Ciphering, be.recipe.api.patient.PrescriptionService.Ciphering, be.recipe.api.executor.PrescriptionService.Ciphering.Simplified, PrescriptionService, be.recipe.api.executor.PrescriptionService, be.recipe.api.patient.PrescriptionService
            {




                // Each method below forwards to target and returns its result. Target inherits
                // several same-named members (list, update, get, getProfile) that differ only by
                // parameter type. So each call first casts target to the one interface whose
                // member takes that request, which makes the call reach that interface's member.
                // Simplified also extends the patient LockPrescription and
                // UnlockPrescription.Command interfaces, which do not appear in Ciphering's base
                // list.
                public class Wrapper : Abstract
                {

                    /// <summary>
                    /// Patient listing: the Java signature says the series.PartialResult holds
                    /// patient ListPrescriptions.Response.PlainText items. The result object from
                    /// target is returned as is, with no filtering or wrapping.
                    /// </summary>
                    [IKVM.Attributes.Signature("(Lbe/recipe/api/patient/ListPrescriptions;)Lbe/recipe/api/series/PartialResult<Lbe/recipe/api/patient/ListPrescriptions$Response$PlainText;>;")]
                    override public be.recipe.api.series.PartialResult list(be.recipe.api.patient.ListPrescriptions request)
                    {
                        // If target is null, the cast yields null and the call throws
                        // NullReferenceException. Every forwarder that calls through target
                        // behaves the same way.
                        return ((be.recipe.api.patient.ListPrescriptions.Command)this.target).list(request);
                    }

                    /// <summary>
                    /// Here the cast is to PutVisionExecutors itself rather than to a nested
                    /// Command interface; that same interface declares the nested Request type
                    /// taken here.
                    /// </summary>
                    override public void update(be.recipe.api.patient.PutVisionExecutors.Request request)
                    {
                        ((be.recipe.api.patient.PutVisionExecutors)this.target).update(request);
                        return;
                    }

                    /// <summary>
                    /// Prescriber listing returns the PartialResult nested in prescriber
                    /// ListPrescriptions, while the patient and executor listings return
                    /// series.PartialResult. Code that handles results from all three roles cannot
                    /// assume a single result type.
                    /// </summary>
                    [IKVM.Attributes.Signature("(Lbe/recipe/api/prescriber/ListPrescriptions;)Lbe/recipe/api/prescriber/ListPrescriptions$PartialResult<Lbe/recipe/api/prescriber/ListPrescriptions$Response$PlainText;>;")]
                    override public be.recipe.api.prescriber.ListPrescriptions.PartialResult list(be.recipe.api.prescriber.ListPrescriptions request)
                    {
                        return ((be.recipe.api.prescriber.ListPrescriptions.Command)this.target).list(request);
                    }

                    /// <summary>
                    /// Executor listing: the request type alone tells it apart from the patient and
                    /// prescriber list overloads. The Java signature gives the items as executor
                    /// ListPrescriptions.Response.PlainText.
                    /// </summary>
                    [IKVM.Attributes.Signature("(Lbe/recipe/api/executor/ListPrescriptions;)Lbe/recipe/api/series/PartialResult<Lbe/recipe/api/executor/ListPrescriptions$Response$PlainText;>;")]
                    override public be.recipe.api.series.PartialResult list(be.recipe.api.executor.ListPrescriptions request)
                    {
                        return ((be.recipe.api.executor.ListPrescriptions.Command)this.target).list(request);
                    }

                    /// <summary>
                    /// Prescriber vision update returns nothing. Any exception from target reaches
                    /// the caller unchanged, because the wrapper catches nothing.
                    /// </summary>
                    override public void update(be.recipe.api.prescriber.PutVisionOtherPrescribers request)
                    {
                        ((be.recipe.api.prescriber.PutVisionOtherPrescribers.Command)this.target).update(request);
                        return;
                    }

                    /// <summary>
                    /// Prescriber read of one prescription, narrowed to PlainText.
                    /// </summary>
                    override public global::be.recipe.api.Prescription.PlainText get(be.recipe.api.prescriber.GetPrescription request)
                    {
                        // The downcast throws InvalidCastException if target returns a
                        // Prescription that is not PlainText. A null result passes through as
                        // null.
                        return (global::be.recipe.api.Prescription.PlainText)((be.recipe.api.prescriber.GetPrescription.Command)this.target).get(request);
                    }

                    /// <summary>
                    /// The Java signature fixes the request as CreatePrescription over
                    /// Prescription.PlainText.Specification. The C# parameter is the raw
                    /// CreatePrescription type, so the specification type is not checked at this
                    /// point.
                    /// </summary>
                    [IKVM.Attributes.Signature("(Lbe/recipe/api/prescriber/CreatePrescription<Lbe/recipe/api/Prescription$PlainText$Specification;>;)Lbe/recipe/api/Prescription$PlainText;")]
                    override public global::be.recipe.api.Prescription.PlainText add(be.recipe.api.prescriber.CreatePrescription request)
                    {
                        // add is called on target without an interface cast, unlike the overloaded
                        // names. The result gets the same PlainText downcast as the get
                        // forwarders.
                        return (global::be.recipe.api.Prescription.PlainText)this.target.add(request);
                    }

                    /// <summary>
                    /// Patient request for an executor's profile. The Response comes back without a
                    /// cast, because its type is already concrete in the signature.
                    /// </summary>
                    override public be.recipe.api.patient.GetExecutorProfile.Response getProfile(be.recipe.api.patient.GetExecutorProfile request)
                    {
                        return ((be.recipe.api.patient.GetExecutorProfile.Command)this.target).getProfile(request);
                    }

                    /// <summary>
                    /// updateProfile is called directly on target, like add, because no other
                    /// overload shares its parameter.
                    /// </summary>
                    override public void updateProfile(be.recipe.api.executor.UpdateProfile request)
                    {
                        this.target.updateProfile(request);
                        return;
                    }

                    /// <summary>
                    /// Executor request for its own profile. It has the same name as the patient
                    /// GetExecutorProfile overload above, and the request type decides which one
                    /// runs.
                    /// </summary>
                    override public be.recipe.api.executor.GetProfile.Response getProfile(be.recipe.api.executor.GetProfile request)
                    {
                        return ((be.recipe.api.executor.GetProfile.Command)this.target).getProfile(request);
                    }

                    /// <summary>
                    /// Executor read of one prescription; the same InvalidCastException and null
                    /// rules apply as for the prescriber get.
                    /// </summary>
                    override public global::be.recipe.api.Prescription.PlainText get(be.recipe.api.executor.GetPrescription request)
                    {
                        return (global::be.recipe.api.Prescription.PlainText)((be.recipe.api.executor.GetPrescription.Command)this.target).get(request);
                    }

                    /// <summary>
                    /// Called directly on target with no interface cast. The returned prescription
                    /// is downcast to PlainText, and the wrapper adds no logic of its own.
                    /// </summary>
                    override public global::be.recipe.api.Prescription.PlainText getAndPutInProcess(be.recipe.api.executor.GetPrescriptionAndPutInProcess request)
                    {
                        return (global::be.recipe.api.Prescription.PlainText)this.target.getAndPutInProcess(request);
                    }

                    /// <summary>
                    /// Prescriber revoke is one of several void update overloads; the request type
                    /// and the matching cast choose which interface member runs.
                    /// </summary>
                    override public void update(be.recipe.api.prescriber.RevokePrescription request)
                    {
                        ((be.recipe.api.prescriber.RevokePrescription.Command)this.target).update(request);
                        return;
                    }

                    /// <summary>
                    /// Patient update of other prescribers' vision. The cast targets the patient
                    /// Command, not the prescriber one with the same short name.
                    /// </summary>
                    override public void update(be.recipe.api.patient.PutVisionOtherPrescribers request)
                    {
                        ((be.recipe.api.patient.PutVisionOtherPrescribers.Command)this.target).update(request);
                        return;
                    }

                    /// <summary>
                    /// Patient revoke: the same shape as prescriber revoke, but it reaches the
                    /// patient RevokePrescription.Command member.
                    /// </summary>
                    override public void update(be.recipe.api.patient.RevokePrescription request)
                    {
                        ((be.recipe.api.patient.RevokePrescription.Command)this.target).update(request);
                        return;
                    }

                    /// <summary>
                    /// Patient read of one prescription, downcast to PlainText like the other get
                    /// forwarders.
                    /// </summary>
                    override public global::be.recipe.api.Prescription.PlainText get(be.recipe.api.patient.GetPrescription request)
                    {
                        return (global::be.recipe.api.Prescription.PlainText)((be.recipe.api.patient.GetPrescription.Command)this.target).get(request);
                    }

                    /// <summary>
                    /// Executor archive: a void forwarder, so the caller learns of failure only
                    /// through an exception from target.
                    /// </summary>
                    override public void update(be.recipe.api.executor.ArchivePrescription request)
                    {
                        ((be.recipe.api.executor.ArchivePrescription.Command)this.target).update(request);
                        return;
                    }

                    /// <summary>
                    /// Status queries need no result cast, because Ciphering already fixes the
                    /// status response to the concrete GetPrescriptionStatusResponse.
                    /// </summary>
                    override public global::be.recipe.api.GetPrescriptionStatusResponse get(be.recipe.api.prescriber.GetPrescriptionStatus request)
                    {
                        return ((be.recipe.api.prescriber.GetPrescriptionStatus.Command)this.target).get(request);
                    }

                    /// <summary>
                    /// Executor status query returns the same response type as the prescriber and
                    /// patient queries.
                    /// </summary>
                    override public global::be.recipe.api.GetPrescriptionStatusResponse get(be.recipe.api.executor.GetPrescriptionStatus request)
                    {
                        return ((be.recipe.api.executor.GetPrescriptionStatus.Command)this.target).get(request);
                    }

                    /// <summary>
                    /// Patient status query: the third status overload, told apart only by its
                    /// request type.
                    /// </summary>
                    override public global::be.recipe.api.GetPrescriptionStatusResponse get(be.recipe.api.patient.GetPrescriptionStatus request)
                    {
                        return ((be.recipe.api.patient.GetPrescriptionStatus.Command)this.target).get(request);
                    }

                    /// <summary>
                    /// This method is hidden from the editor and flagged Bridge and Synthetic. It
                    /// takes a prescriber GetPrescription and returns the base Prescription type,
                    /// so a caller typed against the generic contract reaches the PlainText
                    /// forwarder.
                    /// </summary>
                    [IKVM.Attributes.LineNumberTable(327)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
                    virtual public global::be.recipe.api.Prescription __ncd2833f1648ea169d246a9ca(be.recipe.api.prescriber.GetPrescription gp) 
                    { 
                        // Overload resolution uses the static type of gp, so @get goes to the
                        // prescriber overload, and the PlainText result is widened to
                        // Prescription.
                        return @get(gp); 
                    }

                    /// <summary>
                    /// Bridge for creation: a caller expecting a base Prescription from add gets
                    /// the PlainText object returned by the forwarder.
                    /// </summary>
                    [IKVM.Attributes.LineNumberTable(327)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
                    virtual public global::be.recipe.api.Prescription __n1f8ab4ed44b39fa53596e4ac(be.recipe.api.prescriber.CreatePrescription cp) 
                    { 
                        // @add goes to the PlainText-returning forwarder, so the downcast check
                        // there still runs on this path.
                        return @add(cp); 
                    }

                    /// <summary>
                    /// This executor bridge has the same name as the prescriber and patient
                    /// bridges; the three differ only by parameter type.
                    /// </summary>
                    [IKVM.Attributes.LineNumberTable(327)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
                    virtual public global::be.recipe.api.Prescription __ncd2833f1648ea169d246a9ca(be.recipe.api.executor.GetPrescription gp) 
                    { 
                        // Static overload resolution sends gp to the executor get forwarder, not
                        // the prescriber or patient one.
                        return @get(gp); 
                    }

                    /// <summary>
                    /// Bridge that exposes getAndPutInProcess with the base Prescription return
                    /// type.
                    /// </summary>
                    [IKVM.Attributes.LineNumberTable(327)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
                    virtual public global::be.recipe.api.Prescription __nf412a49757315d71c80b058f(be.recipe.api.executor.GetPrescriptionAndPutInProcess gpapip) 
                    { 
                        // Calls the forwarder, so target still runs exactly once per call.
                        return getAndPutInProcess(gpapip); 
                    }

                    /// <summary>
                    /// Patient bridge; it shares the bridge name used for the other two get
                    /// overloads.
                    /// </summary>
                    [IKVM.Attributes.LineNumberTable(327)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
                    virtual public global::be.recipe.api.Prescription __ncd2833f1648ea169d246a9ca(be.recipe.api.patient.GetPrescription gp) 
                    { 
                        // Goes to the patient get forwarder and widens its PlainText result to
                        // Prescription.
                        return @get(gp); 
                    }

                    /// <summary>
                    /// Takes the Simplified instance that every forwarder will call.
                    /// </summary>
                    public Wrapper(PrescriptionService.Ciphering.Simplified target)
                    {
                        // Stored without a null check, so a null target fails only later, when a
                        // forwarding method runs.
                        this.target = target;
                    }

                    /// <summary>
                    /// The setter is private and only the constructor assigns it, so the reference
                    /// does not change after construction. Subclasses can read it but cannot
                    /// replace it. HideFromJava on both accessors keeps them out of the Java view.
                    /// </summary>
                    [global::IKVM.Attributes.Modifiers(Modifiers.Protected | Modifiers.Final)]
                    protected internal PrescriptionService.Ciphering.Simplified target { [IKVM.Attributes.HideFromJava] get; [IKVM.Attributes.HideFromJava] private set; }

                }
            }
        }
    }
}
