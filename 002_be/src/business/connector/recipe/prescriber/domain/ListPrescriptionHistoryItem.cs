/*
 * Holds one entry of a prescription history list: a rid string paired with a PrescriptionStatus
 * value, both bound to XML through their fields.
 */
using System;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.prescriber.domain
{
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "ListPrescriptionHistoryItem")]
    [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
    public class ListPrescriptionHistoryItem
        : global::java.lang.Object
    {
        /// <summary>
        /// Leaves both fields null; JAXB needs a no-argument constructor so it can create the
        /// object before filling its fields from XML.
        /// </summary>
        public ListPrescriptionHistoryItem()
        {
        }

        /// <summary>
        /// Stores both values as given, with no null check, so either may be null.
        /// </summary>
        public ListPrescriptionHistoryItem(string rid, global::be.recipe.services.core.PrescriptionStatus prescriptionStatus)
        {
            this.rid = rid;
            this.prescriptionStatus = prescriptionStatus;
        }

        private string rid;

        public virtual void setRid(string rid)
        {
            this.rid = rid;
        }

        private global::be.recipe.services.core.PrescriptionStatus prescriptionStatus;

        public virtual void setPrescriptionStatus(global::be.recipe.services.core.PrescriptionStatus prescriptionStatus)
        {
            this.prescriptionStatus = prescriptionStatus;
        }

        public virtual global::be.recipe.services.core.PrescriptionStatus getPrescriptionStatus() => prescriptionStatus;

        public virtual string getRid() => rid;
    }
}
