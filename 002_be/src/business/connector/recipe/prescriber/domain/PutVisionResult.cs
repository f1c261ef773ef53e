/*
 * Result of a vision update that keeps its response status in its own field.
 */
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.prescriber.domain
{
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "PutVisionResult")]
    [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
    public class PutVisionResult
        : global::be.recipe.services.core.ResponseType
    {
        private string responseStatus;

        public PutVisionResult()
        {
        }

        public PutVisionResult(string responseStatus)
        {
            this.responseStatus = responseStatus;
        }

        /// <summary>
        /// Overrides the ResponseType accessors, so the status lives in this class's private field
        /// and these calls never reach the base getter or setter.
        /// </summary>
        public override void setResponseStatus(string responseStatus)
        {
            this.responseStatus = responseStatus;
        }

        public override string getResponseStatus() => responseStatus;
    }
}
