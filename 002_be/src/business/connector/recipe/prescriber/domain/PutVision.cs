/*
 * Wraps a vision update request as one byte array bound to the XML element PutVisionParamSealed;
 * the class only stores and returns that array.
 */
using System;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.prescriber.domain
{
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "PutVision")]
    [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
    public class PutVision
        : global::java.lang.Object
    {
        /// <summary>
        /// Kept exactly as given, with no copy and no null check.
        /// </summary>
        [XmlElement(name = "PutVisionParamSealed")]
        protected internal byte[] putVisionParamSealed;

        public PutVision()
        {
        }

        public virtual byte[] getPutVisionParamSealed() => putVisionParamSealed;

        public virtual void setPutVisionParamSealed(byte[] putVisionParamSealed)
        {
            this.putVisionParamSealed = putVisionParamSealed;
        }
    }
}
