/*
 * Models the validationProperties parameter: whatever core.PartyIdentification binds, plus the
 * symmKey bytes and a client properties version string, bound to XML through fields.
 */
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
    [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
    [XmlType(name = "validationPropertiesParam", propOrder = new string[] { "symmKey", "clientPropertiesVersion" })]
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    public class ValidationPropertiesParam : core.PartyIdentification
    {
        // Required; the key bytes appear as base64 binary content in XML.
        [XmlElement(required = true)]
        protected internal byte[] symmKey;
        // Required, like symmKey.
        [XmlElement(required = true)]
        protected internal string clientPropertiesVersion;

        [LineNumberTable(new byte[] { 159, 124, 98, 104 })]
        public virtual void setSymmKey(byte[] value)
        {
            symmKey = value;
        }

        [LineNumberTable(45)]
        public ValidationPropertiesParam()
        {
        }

        [LineNumberTable(62)]
        public virtual byte[] getSymmKey()
        {
            return symmKey;
        }

        [LineNumberTable(85)]
        public virtual string getClientPropertiesVersion()
        {
            return clientPropertiesVersion;
        }

        [LineNumberTable(new byte[] { 159, 118, 98, 104 })]
        public virtual void setClientPropertiesVersion(string value)
        {
            clientPropertiesVersion = value;
        }
    }
}
