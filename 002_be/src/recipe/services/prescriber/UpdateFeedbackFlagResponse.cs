/*
 * Models the updateFeedbackFlag response, whose only content is the sealed result as raw bytes,
 * bound by JAXB through the field.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber
{
    [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
    [XmlType(name = "updateFeedbackFlagResponse", propOrder = new string[] { "updateFeedbackFlagResultSealed" })]
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    public class UpdateFeedbackFlagResponse : java.lang.Object
    {
        // Required in the schema, unlike the matching element of ValidationPropertiesResponse; the
        // bytes appear as base64 binary in XML.
        [XmlElement(name = "UpdateFeedbackFlagResultSealed", required = true)]
        protected internal byte[] updateFeedbackFlagResultSealed;

        [LineNumberTable(42)]
        public UpdateFeedbackFlagResponse()
        {
        }

        [LineNumberTable(55)]
        public virtual byte[] getUpdateFeedbackFlagResultSealed()
        {
            return updateFeedbackFlagResultSealed;
        }

        // Stores the given array itself, so later changes the caller makes to it show up in this
        // response.
        [LineNumberTable(new byte[] { 159, 126, 130, 104 })]
        public virtual void setUpdateFeedbackFlagResultSealed(byte[] value)
        {
            updateFeedbackFlagResultSealed = value;
        }
    }
}
