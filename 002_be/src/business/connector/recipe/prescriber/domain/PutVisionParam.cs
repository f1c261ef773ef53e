/*
 * Holds the plain inputs for a vision update: a symmetric key byte array, a rid and a vision
 * string.
 */
using System;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.prescriber.domain
{
    /// <summary>
    /// With FIELD access JAXB reads and writes the three private fields directly; none of them
    /// carries a constraint, so any may stay null.
    /// </summary>
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "PutVisionParam")]
    [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
    public class PutVisionParam
        : global::java.lang.Object
    {
        private byte[] symmKey;

        public PutVisionParam()
        {
        }

        public virtual void setSymmKey(byte[] symmKey)
        {
            this.symmKey = symmKey;
        }

        public virtual void setRid(string rid)
        {
            this.rid = rid;
        }

        public virtual string getRid() => rid;

        private string vision;

        public virtual void setVision(string vision)
        {
            this.vision = vision;
        }

        public virtual string getVision() => vision;

        public virtual byte[] getSymmKey() => symmKey;

        private string rid;
    }
}
