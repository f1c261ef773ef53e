/*
 * Result type for revoking a prescription; it adds nothing to ResponseType and only gives the
 * result its own XML type and root element name.
 */
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.prescriber.domain
{
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "RevokePrescriptionResult")]
    [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
    public class RevokePrescriptionResult
        : global::be.recipe.services.core.ResponseType
    {
        public RevokePrescriptionResult()
        {
        }
    }
}
