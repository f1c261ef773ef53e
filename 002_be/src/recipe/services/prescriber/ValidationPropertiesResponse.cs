/*
 * Models the validationProperties response, whose only content is the sealed result as raw bytes,
 * bound by JAXB through its field.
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
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
    [XmlType(name = "validationPropertiesResponse", propOrder = new string[] { "validationPropertiesResultSealed" })]
    public class ValidationPropertiesResponse : java.lang.Object
    {
        // Unlike UpdateFeedbackFlagResponse, this element is not marked required, so the schema
        // allows a response without it, and the field then stays null.
        [XmlElement(name = "ValidationPropertiesResultSealed")]
        protected internal byte[] validationPropertiesResultSealed;

        [LineNumberTable(42)]
        public ValidationPropertiesResponse()
        {
        }

        [LineNumberTable(55)]
        public virtual byte[] getValidationPropertiesResultSealed()
        {
            return validationPropertiesResultSealed;
        }

        // Stores the array reference as given.
        [LineNumberTable(new byte[] { 159, 126, 130, 104 })]
        public virtual void setValidationPropertiesResultSealed(byte[] value)
        {
            validationPropertiesResultSealed = value;
        }
    }
}
