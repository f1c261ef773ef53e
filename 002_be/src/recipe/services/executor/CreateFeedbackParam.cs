namespace be.recipe.services.executor
{
    using javax.xml.bind.annotation;

    /// <summary>
    /// This is the plain payload that gets sealed into the createFeedbackParamSealed bytes of
    /// CreateFeedback, so it never travels unsealed.
    /// </summary>
    [XmlAccessorType(XmlAccessType.FIELD)]
    [XmlType(Name = "createFeedbackParam", PropOrder = new string[] { "prescriberId", "rid", "content", "symmKey" })]
    [XmlRootElement(Namespace = "http:/services.eprescription.example/executor")]
    public class CreateFeedbackParam : ExecutorRequest
    {
        // With no Name given, each element takes its field name, so renaming a field here changes
        // the XML.
        [XmlElement(Required = true)]
        protected internal string prescriberId;

        [XmlElement(Required = true)]
        protected internal string rid;

        // The content is carried as bytes, and symmKey travels alongside it in the same sealed
        // message.
        [XmlElement(Required = true)]
        protected internal byte[] content;

        // A byte array marshals as base64 text in the XML, and a null array leaves the element out
        // even though it is required.
        [XmlElement(Required = true)]
        protected internal byte[] symmKey;

        public CreateFeedbackParam()
        {
        }

        /// <summary>
        ///  Sets the value of the rid property.
        /// 
        /// </summary>
        public virtual void setRid(string value)
        {
            rid = value;
        }

        /// <summary>
        ///  Sets the value of the content property.
        /// 
        /// </summary>
        public virtual void setContent(byte[] value)
        {
            content = value;
        }

        /// <summary>
        ///  Sets the value of the symmKey property.
        /// 
        /// </summary>
        public virtual void setSymmKey(byte[] value)
        {
            symmKey = value;
        }

        /// <summary>
        ///  Sets the value of the prescriberId property.
        /// 
        /// </summary>
        public virtual void setPrescriberId(string value)
        {
            prescriberId = value;
        }

        /// <summary>
        ///  Gets the value of the prescriberId property.
        /// 
        /// </summary>
        public virtual string getPrescriberId()
        {
            return prescriberId;
        }

        /// <summary>
        ///  Gets the value of the rid property.
        /// 
        /// </summary>
        public virtual string getRid()
        {
            return rid;
        }

        /// <summary>
        ///  Gets the value of the content property.
        /// 
        /// </summary>
        public virtual byte[] getContent()
        {
            return content;
        }

        /// <summary>
        ///  Gets the value of the symmKey property.
        /// 
        /// </summary>
        public virtual byte[] getSymmKey()
        {
            return symmKey;
        }
    }
}
