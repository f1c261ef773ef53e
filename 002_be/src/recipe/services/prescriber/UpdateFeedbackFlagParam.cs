/*
 * Holds the rid, the allowFeedback flag and the symmKey bytes of an updateFeedbackFlag parameter,
 * bound to XML through its fields by JAXB.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using ikvm.lang;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber
{
    /// <summary>
    /// An empty propOrder leaves the order of the three elements unspecified.
    /// </summary>
    [XmlType(name = "updateFeedbackFlagParam", propOrder = new string[] { })]
    [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    public class UpdateFeedbackFlagParam : java.lang.Object
    {
        [XmlElement(required = true)]
        protected internal string rid;
        // Has no XmlElement annotation, so it is bound under its field name and is not marked
        // required; as a bool it reads false until set.
        protected internal bool allowFeedback;
        [XmlElement(required = true)]
        protected internal byte[] symmKey;

        [LineNumberTable(44)]
        public UpdateFeedbackFlagParam()
        {
        }

        [LineNumberTable(new byte[] { 159, 124, 98, 104 })]
        public virtual void setRid(string value)
        {
            rid = value;
        }

        // Passes the value through an int and back, so true becomes 1 and is stored as true, and
        // false becomes 0 and is stored as false.
        [LineNumberTable(new byte[] { 159, 120, 97, 67, 104 })]
        public virtual void setAllowFeedback(bool value)
        {
            bool flag = value;
            int num = flag ? 1 : 0;
            allowFeedback = num != 0;
        }

        [LineNumberTable(61)]
        public virtual string getRid()
        {
            return rid;
        }

        [LineNumberTable(81)]
        public virtual bool isAllowFeedback()
        {
            return allowFeedback;
        }

        [LineNumberTable(new byte[] { 159, 115, 162, 104 })]
        public virtual void setSymmKey(byte[] value)
        {
            symmKey = value;
        }

        [LineNumberTable(100)]
        public virtual byte[] getSymmKey()
        {
            return symmKey;
        }
    }
}
