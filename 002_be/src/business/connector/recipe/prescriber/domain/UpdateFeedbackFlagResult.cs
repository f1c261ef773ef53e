/*
 * Result type for updating the feedback flag; it adds no fields to ResponseType and only gives the
 * result its own XML type and root name.
 */
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.prescriber.domain
{
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "UpdateFeedbackFlagResult")]
    [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
    public class UpdateFeedbackFlagResult
        : global::be.recipe.services.core.ResponseType
    {
        public UpdateFeedbackFlagResult()
        {
        }
    }
}
