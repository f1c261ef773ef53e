/*
 * Models the body of a validationProperties request for the prescriber service. It has the same
 * shape as the updateFeedbackFlag request: a sealed parameter as raw bytes, a security token, the
 * program identification and the Mguid. JAXB binds the four fields directly, so the getters and
 * setters serve code that builds or reads the request, not serialization.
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
    /// Fixes the element order on the wire; renaming a field requires changing its entry here too.
    /// </summary>
    [XmlType(name = "validationProperties", propOrder = new string[] {
    "validationPropertiesParamSealed",
    "securityToken",
    "programIdentification",
    "mguid"
})]
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
    public class ValidationProperties : java.lang.Object
    {
        // Required; carries the sealed parameter as base64 binary content in XML.
        [XmlElement(name = "ValidationPropertiesParamSealed", required = true)]
        protected internal byte[] validationPropertiesParamSealed;
        // Optional and typed as object, so no particular token type is enforced here.
        [XmlElement(name = "SecurityToken")]
        protected internal object securityToken;
        [XmlElement(name = "ProgramIdentification", required = true)]
        protected internal string programIdentification;
        // Required, like the program identification and the sealed parameter.
        [XmlElement(name = "Mguid", required = true)]
        protected internal string mguid;

        [LineNumberTable(48)]
        public ValidationProperties()
        {
        }

        // Stores the caller's array without copying it.
        [LineNumberTable(new byte[] { 159, 123, 130, 104 })]
        public virtual void setValidationPropertiesParamSealed(byte[] value)
        {
            validationPropertiesParamSealed = value;
        }

        [LineNumberTable(new byte[] { 159, 111, 130, 104 })]
        public virtual void setProgramIdentification(string value)
        {
            programIdentification = value;
        }

        [LineNumberTable(new byte[] { 159, 105, 130, 104 })]
        public virtual void setMguid(string value)
        {
            mguid = value;
        }

        [LineNumberTable(67)]
        public virtual byte[] getValidationPropertiesParamSealed()
        {
            return validationPropertiesParamSealed;
        }

        [LineNumberTable(90)]
        public virtual object getSecurityToken()
        {
            return securityToken;
        }

        [LineNumberTable(new byte[] { 159, 117, 130, 104 })]
        public virtual void setSecurityToken(object value)
        {
            securityToken = value;
        }

        [LineNumberTable(114)]
        public virtual string getProgramIdentification()
        {
            return programIdentification;
        }

        [LineNumberTable(138)]
        public virtual string getMguid()
        {
            return mguid;
        }
    }
}
