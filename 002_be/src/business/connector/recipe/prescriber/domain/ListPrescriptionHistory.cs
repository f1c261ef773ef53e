/*
 * Wraps a prescription history request as one byte array bound to the XML element
 * ListPrescriptionHistoryParamSealed; the class only stores and returns that array and never reads
 * its contents.
 */
using System;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.prescriber.domain
{
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "ListPrescriptionHistory")]
    [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
    public class ListPrescriptionHistory
        : global::java.lang.Object
    {
        /// <summary>
        /// With FIELD access JAXB binds this field directly, so its element name comes from this
        /// attribute and not from the getter.
        /// </summary>
        [XmlElement(name = "ListPrescriptionHistoryParamSealed")]
        protected internal byte[] listPrescriptionHistoryParamSealed;

        public ListPrescriptionHistory()
        {
        }

        public virtual byte[] getListPrescriptionHistoryParamSealed() => listPrescriptionHistoryParamSealed;

        public virtual void setListPrescriptionHistoryParamSealed(byte[] listPrescriptionHistoryParamSealed)
        {
            this.listPrescriptionHistoryParamSealed = listPrescriptionHistoryParamSealed;
        }
    }
}
