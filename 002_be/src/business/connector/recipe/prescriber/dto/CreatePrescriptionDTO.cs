/*
 * Carries one prescription through creation, from its input values to the outcome. The constructor
 * fixes the patient id, type, visi and feedback flag. The sequence number, prescription bytes and
 * vision setting can still be changed afterwards, while rid, exception and errorOccured are set
 * later through their setters. Error state is kept in two independent fields, so callers check
 * isErrorOccured or call rethrowException as they need.
 */
using System;
using IKVM.Attributes;
using org.apache.commons.lang3;

namespace be.business.connector.recipe.prescriber.dto
{
    public class CreatePrescriptionDTO
        : global::java.lang.Object
    {
        private int sequenceNumber;

        private readonly bool feedbackRequested;

        private readonly string patientId;

        private byte[] prescription;

        private readonly string prescriptionType;

        private readonly string visi;

        private be.recipe.api.prescriber.VisionOtherPrescribers visionOtherPrescribers;

        private string rid;

        /// <summary>
        /// Setting it does not change errorOccured, and setting errorOccured does not touch it.
        /// </summary>
        private global::java.lang.Exception exception;

        private bool errorOccured;

        public virtual byte[] getPrescription() => prescription;

        public virtual string getPatientId() => patientId;

        public virtual int getSequenceNumber() => sequenceNumber;

        public virtual string getRid() => rid;

        public virtual void setRid(string rid)
        {
            this.rid = rid;
        }

        public virtual bool isErrorOccured() => errorOccured;

        public virtual void setErrorOccured(bool errorOccured)
        {
            this.errorOccured = errorOccured;
        }

        public virtual global::java.lang.Exception getException() => exception;

        public virtual void setException(global::java.lang.Exception exception)
        {
            this.exception = exception;
        }

        public virtual string getVisi() => visi;

        public virtual string getPrescriptionType() => prescriptionType;

        public virtual bool isFeedbackRequested() => feedbackRequested;

        public virtual be.recipe.api.prescriber.VisionOtherPrescribers getVisionOtherPrescribers() => visionOtherPrescribers;

        /// <summary>
        /// Leaves visionOtherPrescribers null; it can be filled in later with
        /// setVisionOtherPrescribers.
        /// </summary>
        public CreatePrescriptionDTO(int sequenceNumber, bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType, string visi)
            : this(sequenceNumber, feedbackRequested, patientId, prescription, prescriptionType, visi, null)
        {
        }

        public CreatePrescriptionDTO(int sequenceNumber, bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType, string visi, be.recipe.api.prescriber.VisionOtherPrescribers visionOtherPrescribers)
        {
            org.apache.commons.lang3.Validate.notNull((object)global::java.lang.Integer.valueOf(sequenceNumber));
            // The remaining arguments are stored as given, with no null checks, and the
            // prescription array is not copied.
            this.sequenceNumber = sequenceNumber;
            this.feedbackRequested = feedbackRequested;
            this.patientId = patientId;
            this.prescription = prescription;
            this.prescriptionType = prescriptionType;
            this.visi = visi;
            this.visionOtherPrescribers = visionOtherPrescribers;
        }

        public virtual void setSequenceNumber(int sequenceNumber)
        {
            this.sequenceNumber = sequenceNumber;
        }

        public virtual void setPrescription(byte[] prescription)
        {
            this.prescription = prescription;
        }

        public virtual void setVisionOtherPrescribers(be.recipe.api.prescriber.VisionOtherPrescribers visionOtherPrescribers)
        {
            this.visionOtherPrescribers = visionOtherPrescribers;
        }

        [global::IKVM.Attributes.Throws(new string[] {
            "java.lang.Exception"
        })]
        public virtual void rethrowException()
        {
            // When no exception was recorded the call returns normally, even if errorOccured is
            // true; otherwise the stored exception is thrown as is.
            if (exception != null)
                throw exception;
        }
    }
}
