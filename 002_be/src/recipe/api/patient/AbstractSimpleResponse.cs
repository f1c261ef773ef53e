/*
 * Carries one entry of a patient's prescription list as plain public fields behind read-only
 * accessors that implement ListPrescriptions.Response. An instance is either built empty and
 * filled by assigning fields, or copied from another Response through the second constructor. Both
 * constructors start from the same viewer defaults. The accessors return the fields with no
 * checks, so readers see whatever a caller assigned.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.api.patient
{
    [global::IKVM.Attributes.SourceFile("ListPrescriptions.java")]
    [global::IKVM.Attributes.Implements(new string[]
    {
    "be.recipe.api.patient.ListPrescriptions$Response"
    })]
    public class AbstractSimpleResponse : global::java.lang.Object, ListPrescriptions.Response, Registered
    {
        // Neither constructor sets this, so it stays false unless assigned directly; the copy
        // constructor does not take it from its source.
        public bool feedbackAllowedValue;
        // The parameterless constructor leaves this null, so reservation() then returns null
        // rather than an Optional; only the copy constructor fills it.
        [Signature("Ljava8/util/Optional<Lbe/recipe/api/patient/ListPrescriptions$Response$Reservation;>;")]
        public global::java8.util.Optional reservationValue;

        [LineNumberTable(new byte[] { 159, 34, 98, 233, 52, 108, 236, 75 })]
        public AbstractSimpleResponse()
        {
            // Defaults are vision for other prescribers OPEN and visibility to all executors
            // through AllViewer.all(); every other reference field stays null and feedbackAllowed
            // stays false.
            this.visionOtherPrescribersValue = be.recipe.api.prescriber.VisionOtherPrescribers.OPEN;
            this.visibleToExecutorsValue = be.recipe.api.viewer.AllViewer.all();
        }

        [LineNumberTable(new byte[] { 159, 34, 162, 233, 50, 108, 236, 78, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109 })]
        public AbstractSimpleResponse(ListPrescriptions.Response from)
        {
            // The source's values below overwrite these defaults, so a null visibleToExecutors()
            // or visionOtherPrescribers() from the source is copied as null rather than replaced
            // by the default. A null from throws NullReferenceException at the first call.
            this.visionOtherPrescribersValue = be.recipe.api.prescriber.VisionOtherPrescribers.OPEN;
            this.visibleToExecutorsValue = be.recipe.api.viewer.AllViewer.all();
            this.ridValue = from.rid();
            this.patientValue = from.patient();
            this.creationDateValue = from.creationDate();
            this.prescriberValue = from.prescriber();
            this.statusValue = from.status();
            this.typeValue = from.type();
            this.expirationDateValue = from.expirationDate();
            this.visibleToExecutorsValue = from.visibleToExecutors();
            this.visionOtherPrescribersValue = from.visionOtherPrescribers();
            this.reservationValue = from.reservation();
        }

        // Each accessor returns its public backing field as is, so assigning the field later
        // changes what the accessor reports.
        [LineNumberTable(450)]
        public virtual global::be.recipe.api.Prescription.RID rid() => this.ridValue;

        [LineNumberTable(455)]
        public virtual global::be.recipe.api.patient.Patient.ID patient() => this.patientValue;

        [LineNumberTable(460)]
        public virtual global::be.recipe.api.prescriber.Prescriber.ID prescriber() => this.prescriberValue;

        [LineNumberTable(465)]
        public virtual global::be.recipe.api.Prescription.Type type() => this.typeValue;

        [LineNumberTable(470)]
        public virtual global::org.threeten.bp.LocalDate expirationDate() => this.expirationDateValue;

        [LineNumberTable(475)]
        public virtual bool feedbackAllowed() => this.feedbackAllowedValue;

        [LineNumberTable(480)]
        public virtual global::be.recipe.api.executor.ExecutorViewer visibleToExecutors() => this.visibleToExecutorsValue;

        [LineNumberTable(485)]
        public virtual global::be.recipe.api.prescriber.VisionOtherPrescribers visionOtherPrescribers() => this.visionOtherPrescribersValue;

        [LineNumberTable(490)]
        public virtual global::be.recipe.api.Prescription.Status status() => this.statusValue;

        [LineNumberTable(495)]
        public virtual global::org.threeten.bp.LocalDateTime creationDate() => this.creationDateValue;

        [LineNumberTable(500)]
        [Signature("()Ljava8/util/Optional<Lbe/recipe/api/patient/ListPrescriptions$Response$Reservation;>;")]
        public virtual global::java8.util.Optional reservation() => this.reservationValue;

        // These fields are public and mutable, so callers may assign them directly instead of
        // using the copy constructor.
        public global::be.recipe.api.prescriber.VisionOtherPrescribers visionOtherPrescribersValue;
        public global::be.recipe.api.executor.ExecutorViewer visibleToExecutorsValue;
        public global::be.recipe.api.Prescription.Status statusValue;
        public global::org.threeten.bp.LocalDateTime creationDateValue;
        public global::be.recipe.api.Prescription.RID ridValue;
        public global::be.recipe.api.patient.Patient.ID patientValue;
        public global::be.recipe.api.prescriber.Prescriber.ID prescriberValue;
        public global::be.recipe.api.Prescription.Type typeValue;
        public global::org.threeten.bp.LocalDate expirationDateValue;
    }
}
