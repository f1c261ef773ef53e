/*
 * Carries one prescription result for a patient: identifiers, creation time, a feedback flag, and
 * the prescription content as a byte array, bound to XML as a root element. The internal
 * constructor is the one path that normalizes input. It converts a Date to a Calendar, zero-pads
 * the patient id, and combines two feedback flags into one. Setters store values as given without
 * that normalization, so a patient id set later is not padded. An instance made by the public
 * constructor allows feedback until told otherwise.
 */
using IKVM.Attributes;
using System;

namespace be.recipe.services.patient
{
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http:/services.recipe.be/patient" })]
    public class GetPrescriptionForPatientResultSealed : Object
    {
        private string rid;

        private global::java.util.Calendar creationDate;

        private string patientId;

        // True by default. It becomes false only when a caller passes false or either constructor
        // flag is false.
        private bool feedbackAllowed;

        // Stored by reference. Neither the constructor nor the setter copies the array, so later
        // changes to the caller's array show here.
        private byte[] prescription;

        private string prescriptionType;

        private string encryptionKeyId;

        private string timestampingId;

        private string prescriberId;

        [LineNumberTable(new byte[]
        {
    159,
    127,
    162,
    233,
    34,
    232,
    96
        })]
        public GetPrescriptionForPatientResultSealed()
        {
            feedbackAllowed = true;
        }

        [LineNumberTable(246)]
        public virtual byte[] getPrescription()
        {
            return prescription;
        }

        [LineNumberTable(266)]
        public virtual string getEncryptionKeyId()
        {
            return encryptionKeyId;
        }

        [LineNumberTable(new byte[]
        {
    159,
    119,
    161,
    71,
    233,
    2,
    232,
    127,
    104,
    108,
    109,
    123,
    122,
    105,
    105,
    105,
    105,
    105
        })]
        internal GetPrescriptionForPatientResultSealed(string rid, java.util.Date creationDate, string patientId, bool feedbackAllowed, bool feedbackAllowedByPatient, byte[] prescription, string encryptionKeyId, string prescriptionType, string timestampingId, string prescriberId)
        {
            int num = feedbackAllowed ? 1 : 0;
            int num2 = feedbackAllowedByPatient ? 1 : 0;
            this.feedbackAllowed = true;
            this.rid = rid;
            // Wraps the given Date in a new GregorianCalendar in the default time zone and locale,
            // so getCreationDate returns a Calendar even though a Date was passed in.
            this.creationDate = new java.util.GregorianCalendar();
            this.creationDate.setTime(creationDate);
            // Pads on the left with zeros to 11 characters, so 12345 becomes 00000012345. Longer
            // ids are kept as they are, and null stays null.
            this.patientId = patientId == null ? null : org.apache.commons.lang3.StringUtils.leftPad(patientId, 11, '0');
            // Feedback is allowed only if both the general flag and the patient's own flag are
            // true; for example, true and false give false.
            this.feedbackAllowed = num != 0 && num2 != 0;
            this.prescription = prescription;
            this.encryptionKeyId = encryptionKeyId;
            this.prescriptionType = prescriptionType;
            this.timestampingId = timestampingId;
            this.prescriberId = prescriberId;
        }

        [LineNumberTable(115)]
        public virtual string getPrescriberId()
        {
            return prescriberId;
        }

        [LineNumberTable(new byte[]
        {
    159,
    111,
    98,
    104
        })]
        public virtual void setPrescriberId(string prescriberId)
        {
            this.prescriberId = prescriberId;
        }

        [LineNumberTable(135)]
        public virtual java.util.Calendar getCreationDate()
        {
            return creationDate;
        }

        [LineNumberTable(new byte[]
        {
    159,
    106,
    98,
    104
        })]
        public virtual void setCreationDate(java.util.Calendar creationDate)
        {
            // Stores the Calendar object itself and replaces the one built in the constructor.
            this.creationDate = creationDate;
        }

        [LineNumberTable(155)]
        public virtual string getPrescriptionType()
        {
            return prescriptionType;
        }

        [LineNumberTable(new byte[]
        {
    159,
    101,
    98,
    104
        })]
        public virtual void setPrescriptionType(string prescriptionType)
        {
            this.prescriptionType = prescriptionType;
        }

        [LineNumberTable(new byte[]
        {
    159,
    99,
    161,
    67,
    104
        })]
        public virtual void setFeedbackAllowed(bool feedbackAllowed)
        {
            int num = feedbackAllowed ? 1 : 0;
            this.feedbackAllowed = num != 0;
        }

        [LineNumberTable(185)]
        public virtual bool isFeedbackAllowed()
        {
            return feedbackAllowed;
        }

        // Sets the same flag as setFeedbackAllowed.
        [Obsolete]
        [java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [LineNumberTable(new byte[]
        {
    159,
    93,
    65,
    67,
    104
        })]
        public virtual void setFeedbackRequested(bool feedbackAllowed)
        {
            int num = feedbackAllowed ? 1 : 0;
            this.feedbackAllowed = num != 0;
        }

        [LineNumberTable(206)]
        public virtual string getRid()
        {
            return rid;
        }

        [LineNumberTable(new byte[]
        {
    159,
    88,
    66,
    104
        })]
        public virtual void setRid(string rid)
        {
            this.rid = rid;
        }

        [LineNumberTable(226)]
        public virtual string getPatientId()
        {
            return patientId;
        }

        [LineNumberTable(new byte[]
        {
    159,
    83,
    66,
    104
        })]
        public virtual void setPatientId(string patientId)
        {
            // Stored without the zero padding that the internal constructor applies.
            this.patientId = patientId;
        }

        [LineNumberTable(new byte[]
        {
    159,
    78,
    66,
    104
        })]
        public virtual void setPrescription(byte[] prescription)
        {
            this.prescription = prescription;
        }

        [LineNumberTable(new byte[]
        {
    159,
    73,
    66,
    104
        })]
        public virtual void setEncryptionKeyId(string encryptionKeyId)
        {
            this.encryptionKeyId = encryptionKeyId;
        }

        [LineNumberTable(286)]
        public virtual string getTimestampingId()
        {
            return timestampingId;
        }

        [LineNumberTable(new byte[]
        {
    159,
    68,
    66,
    104
        })]
        public virtual void setTimestampingId(string timestampingId)
        {
            this.timestampingId = timestampingId;
        }
    }
}
