namespace be.recipe.services.executor
{
    using System;
    using javax.xml.bind.annotation;

    /// <summary>
    /// With FIELD access, JAXB binds these fields directly, so the getters and setters play no part
    /// in the XML and may stay asymmetric.
    /// </summary>
    [XmlAccessorType(XmlAccessType.FIELD)]
    [XmlType(Name = "createFeedback", PropOrder = new string[] { "createFeedbackParamSealed", "programIdentification", "mguid" })]
    [XmlRootElement(Namespace = "http:/services.eprescription.example/executor")]
    public class CreateFeedback : Object
    {
        // The element name is capitalised while the field is not, so renaming either one changes
        // what the service accepts.
        [XmlElement(Name = "CreateFeedbackParamSealed", Required = true)]
        protected internal byte[] createFeedbackParamSealed;

        [XmlElement(Name = "ProgramIdentification", Required = true)]
        protected internal string programIdentification;

        // Required only marks the element as mandatory in the schema; a null value here is not
        // rejected before marshalling.
        [XmlElement(Name = "Mguid", Required = true)]
        protected internal string mguid;

        public CreateFeedback()
        {
        }

        /// <summary>
        ///  Gets the value of the createFeedbackParamSealed property.
        /// 
        /// </summary>
        public virtual byte[] getCreateFeedbackParamSealed()
        {
            return createFeedbackParamSealed;
        }

        /// <summary>
        ///  Sets the value of the createFeedbackParamSealed property.
        /// 
        /// </summary>
        public virtual void setCreateFeedbackParamSealed(byte[] value)
        {
            createFeedbackParamSealed = value;
        }

        /// <summary>
        ///  Gets the value of the programIdentification property.
        /// 
        /// </summary>
        public virtual string getProgramIdentification()
        {
            return programIdentification;
        }

        /// <summary>
        ///  Sets the value of the programIdentification property.
        /// 
        /// </summary>
        public virtual void setProgramIdentification(string value)
        {
            programIdentification = value;
        }

        /// <summary>
        ///  Gets the value of the mguid property.
        /// 
        /// </summary>
        public virtual string getMguid()
        {
            return mguid;
        }

        /// <summary>
        ///  Sets the value of the mguid property.
        /// 
        /// </summary>
        public virtual void setMguid(string value)
        {
            mguid = value;
        }
    }
}
