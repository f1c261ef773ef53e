/*
 * Holds the plain inputs for a prescription history request: a symmetric key byte array, a patient
 * id string and a Page, each bound to XML through its field.
 */
using System;
using IKVM.Attributes;
using javax.validation;
using javax.validation.constraints;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.prescriber.domain
{
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "ListPrescriptionHistoryParam")]
    [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
    public class ListPrescriptionHistoryParam
        : global::java.lang.Object
    {
        private byte[] symmKey;

        private string patientId;

        /// <summary>
        /// Bean Validation rejects a null page, and Valid makes the validator also check the
        /// constraints declared inside Page; the other two fields carry no constraints.
        /// </summary>
        [Valid]
        [NotNull]
        private global::be.business.connector.recipe.domain.Page page;

        public ListPrescriptionHistoryParam()
        {
        }

        public virtual void setSymmKey(byte[] symmKey)
        {
            this.symmKey = symmKey;
        }

        public virtual byte[] getSymmKey() => symmKey;

        public virtual void setPatientId(string patientId)
        {
            this.patientId = patientId;
        }

        public virtual string getPatientId() => patientId;

        /// <summary>
        /// The setter does not enforce NotNull itself, so a null page only fails once a validator
        /// runs.
        /// </summary>
        public virtual void setPage(global::be.business.connector.recipe.domain.Page page)
        {
            this.page = page;
        }

        public virtual global::be.business.connector.recipe.domain.Page getPage() => page;
    }
}
