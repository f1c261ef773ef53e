/*
 * Combines the patient-side prescription commands into a single service type. These commands cover
 * listing, executor vision, executor profile, other-prescriber vision, fetching, revoking and
 * status. The IKVM Signature attributes keep the Java generic parameters that .NET interfaces here
 * do not carry. Ciphering fixes the prescription type to Prescription.PlainText, and its nested
 * Simplified binds the rest and adds lock and unlock. The outer Simplified binds everything with
 * Prescription.Encrypted and adds LockPrescription.
 */
using be.recipe.api;
using java.lang;
using be.recipe.api.patient;
using IKVM.Attributes;

namespace be.recipe.api.patient
{
    // The signature lists eleven type parameters, from Prescription through
    // PutVisionOtherPrescribers, in the order the Simplified variants fill them. Reordering them
    // here would change which concrete types those bindings mean.
    [Signature("<Prescription::Lbe/recipe/api/Prescription;ListPrescriptions:Lbe/recipe/api/patient/ListPrescriptions;ListPrescriptionsResponse::Lbe/recipe/api/patient/ListPrescriptions$Response;PutVisionExecutorsRequest:Lbe/recipe/api/patient/PutVisionExecutors$Request;GetExecutorProfile:Lbe/recipe/api/patient/GetExecutorProfile;GetExecutorProfileResponse::Lbe/recipe/api/patient/GetExecutorProfile$Response;GetPrescription:Lbe/recipe/api/patient/GetPrescription;GetPrescriptionStatus:Lbe/recipe/api/patient/GetPrescriptionStatus;GetPrescriptionStatusResponse::Lbe/recipe/api/GetPrescriptionStatusResponse;RevokePrescription:Lbe/recipe/api/patient/RevokePrescription;PutVisionOtherPrescribers:Lbe/recipe/api/patient/PutVisionOtherPrescribers;>Ljava/lang/Object;Lbe/recipe/api/patient/ListPrescriptions$Command<TListPrescriptions;TListPrescriptionsResponse;>;Lbe/recipe/api/patient/PutVisionExecutors<TPutVisionExecutorsRequest;>;Lbe/recipe/api/patient/GetExecutorProfile$Command<TGetExecutorProfile;TGetExecutorProfileResponse;>;Lbe/recipe/api/patient/GetPrescription$Command<TGetPrescription;TPrescription;>;Lbe/recipe/api/patient/RevokePrescription$Command<TRevokePrescription;>;Lbe/recipe/api/patient/PutVisionOtherPrescribers$Command<TPutVisionOtherPrescribers;>;Lbe/recipe/api/patient/GetPrescriptionStatus$Command<TGetPrescriptionStatus;TGetPrescriptionStatusResponse;>;")]
    [Implements(new string[] { "be.recipe.api.patient.ListPrescriptions$Command", "be.recipe.api.patient.PutVisionExecutors", "be.recipe.api.patient.GetExecutorProfile$Command", "be.recipe.api.patient.GetPrescription$Command", "be.recipe.api.patient.RevokePrescription$Command", "be.recipe.api.patient.PutVisionOtherPrescribers$Command", "be.recipe.api.patient.GetPrescriptionStatus$Command" })]
    public interface PrescriptionService :
        ListPrescriptions.Command, PutVisionExecutors, GetExecutorProfile.Command, PutVisionOtherPrescribers.Command,
        GetPrescription.Command, RevokePrescription.Command, GetPrescriptionStatus.Command

    {
        // Ciphering fixes Prescription to Prescription.PlainText and the list response to
        // ListPrescriptions.Response.PlainText. It also binds status, revoke and other-prescriber
        // types to concrete classes, leaving five parameters open.
        [Implements(new string[] { "be.recipe.api.patient.PrescriptionService", "be.recipe.api.patient.GetPrescription$Command" })]
        [Signature("<ListPrescriptions:Lbe/recipe/api/patient/ListPrescriptions;PutVisionExecutorsRequest:Lbe/recipe/api/patient/PutVisionExecutors$Request;GetExecutorProfile:Lbe/recipe/api/patient/GetExecutorProfile;GetExecutorProfileResponse::Lbe/recipe/api/patient/GetExecutorProfile$Response;GetPrescription:Lbe/recipe/api/patient/GetPrescription;>Ljava/lang/Object;Lbe/recipe/api/patient/PrescriptionService<Lbe/recipe/api/Prescription$PlainText;TListPrescriptions;Lbe/recipe/api/patient/ListPrescriptions$Response$PlainText;TPutVisionExecutorsRequest;TGetExecutorProfile;TGetExecutorProfileResponse;TGetPrescription;Lbe/recipe/api/patient/GetPrescriptionStatus;Lbe/recipe/api/GetPrescriptionStatusResponse;Lbe/recipe/api/patient/RevokePrescription;Lbe/recipe/api/patient/PutVisionOtherPrescribers;>;Lbe/recipe/api/patient/GetPrescription$Command<TGetPrescription;Lbe/recipe/api/Prescription$PlainText;>;")]
        public interface Ciphering :
            GetPrescriptionStatus.Command, GetExecutorProfile.Command, ListPrescriptions.Command,
            RevokePrescription.Command, PrescriptionService, PutVisionExecutors, PutVisionOtherPrescribers.Command,
            GetPrescription.Command
        {
            // This variant binds Ciphering's five open parameters to concrete request and response
            // classes. It adds LockPrescription and UnlockPrescription.Command, so a plain-text
            // service can also lock and unlock.
            [Implements(new string[] { "be.recipe.api.patient.PrescriptionService$Ciphering", "be.recipe.api.patient.LockPrescription", "be.recipe.api.patient.UnlockPrescription$Command" })]
            [Signature("Ljava/lang/Object;Lbe/recipe/api/patient/PrescriptionService$Ciphering<Lbe/recipe/api/patient/ListPrescriptions;Lbe/recipe/api/patient/PutVisionExecutors$Request;Lbe/recipe/api/patient/GetExecutorProfile;Lbe/recipe/api/patient/GetExecutorProfile$Response;Lbe/recipe/api/patient/GetPrescription;>;Lbe/recipe/api/patient/LockPrescription<Lbe/recipe/api/patient/LockPrescription$Request;>;Lbe/recipe/api/patient/UnlockPrescription$Command<Lbe/recipe/api/patient/UnlockPrescription;>;")]
            public interface Simplified :
                GetPrescription.Command, UnlockPrescription.Command, LockPrescription, GetPrescriptionStatus.Command,
                PutVisionOtherPrescribers.Command, RevokePrescription.Command, GetExecutorProfile.Command,
                PutVisionExecutors, ListPrescriptions.Command, PrescriptionService, PrescriptionService.Ciphering
            {
                // The new modifier redeclares lock and unlock with concrete parameter types, so
                // callers of this interface see LockPrescription.Request and UnlockPrescription
                // directly.
                new void @lock(LockPrescription.Request lpr);
                new void unlock(UnlockPrescription up);
            }
        }

        // Binds every type parameter, so prescriptions and list responses stay in their Encrypted
        // forms, and adds LockPrescription.
        [Implements(new string[] { "be.recipe.api.patient.PrescriptionService", "be.recipe.api.patient.LockPrescription" })]
        [Signature("Ljava/lang/Object;Lbe/recipe/api/patient/PrescriptionService<Lbe/recipe/api/Prescription$Encrypted;Lbe/recipe/api/patient/ListPrescriptions;Lbe/recipe/api/patient/ListPrescriptions$Response$Encrypted;Lbe/recipe/api/patient/PutVisionExecutors$Request;Lbe/recipe/api/patient/GetExecutorProfile;Lbe/recipe/api/patient/GetExecutorProfile$Response;Lbe/recipe/api/patient/GetPrescription;Lbe/recipe/api/patient/GetPrescriptionStatus;Lbe/recipe/api/GetPrescriptionStatusResponse;Lbe/recipe/api/patient/RevokePrescription;Lbe/recipe/api/patient/PutVisionOtherPrescribers;>;Lbe/recipe/api/patient/LockPrescription<Lbe/recipe/api/patient/LockPrescription$Request;>;")]
        public interface Simplified :
            ListPrescriptions.Command, PutVisionExecutors, GetExecutorProfile.Command, PutVisionOtherPrescribers.Command,
            GetPrescription.Command, RevokePrescription.Command, GetPrescriptionStatus.Command, LockPrescription, PrescriptionService
        {
            // Lock and unlock are declared here with concrete LockPrescription.Request and
            // UnlockPrescription parameters, alongside the encrypted service operations.
            new void @lock(LockPrescription.Request lpr);
            new void unlock(UnlockPrescription up);
        }
    }
}
