/*
 * Models the body of an updateFeedbackFlag request for the prescriber service as a JAXB-bound
 * object. Each of the four fields maps to one XML element, and field access means JAXB reads and
 * writes the fields directly rather than going through the getters and setters. The sealed
 * parameter is carried as raw bytes, with the security token, program identification and Mguid
 * beside it.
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
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
    [XmlType(name = "updateFeedbackFlag", propOrder = new string[] { "updateFeedbackFlagParamSealed", "securityToken", "programIdentification", "mguid" })]
    public class UpdateFeedbackFlag : java.lang.Object
    {
        // Marked required, so the schema expects it, and a byte array maps to base64 binary
        // content in XML.
        [XmlElement(name = "UpdateFeedbackFlagParamSealed", required = true)]
        protected internal byte[] updateFeedbackFlagParamSealed;
        // The only optional element; typed as object, so no particular token type is enforced
        // here.
        [XmlElement(name = "SecurityToken")]
        protected internal object securityToken;
        [XmlElement(name = "ProgramIdentification", required = true)]
        protected internal string programIdentification;
        [XmlElement(name = "Mguid", required = true)]
        protected internal string mguid;

        [LineNumberTable(48)]
        public UpdateFeedbackFlag()
        {
        }

        [LineNumberTable(67)]
        public virtual byte[] getUpdateFeedbackFlagParamSealed()
        {
            return updateFeedbackFlagParamSealed;
        }

        [LineNumberTable(new byte[] { 159, 123, 130, 104 })]
        public virtual void setUpdateFeedbackFlagParamSealed(byte[] value)
        {
            updateFeedbackFlagParamSealed = value;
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

        [LineNumberTable(new byte[] { 159, 111, 130, 104 })]
        public virtual void setProgramIdentification(string value)
        {
            programIdentification = value;
        }

        [LineNumberTable(138)]
        public virtual string getMguid()
        {
            return mguid;
        }

        [LineNumberTable(new byte[] { 159, 105, 130, 104 })]
        public virtual void setMguid(string value)
        {
            mguid = value;
        }
    }
}
