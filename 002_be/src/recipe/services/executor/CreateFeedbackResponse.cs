/*
 * Holds the reply to a feedback-creation call as one byte array bound to XML in the executor
 * namespace, with a getter and setter over that single field.
 */
namespace be.recipe.services.executor
{
    using System;
    using javax.xml.bind.annotation;

    /// <summary>
    /// Field access binds the XML element to the field itself, so the getter and setter are
    /// bypassed during marshalling.
    /// </summary>
    [XmlAccessorType(XmlAccessType.FIELD)]
    [XmlType(Name = "createFeedbackResponse", PropOrder = new string[] { "createFeedbackResultSealed" })]
    [XmlRootElement(Namespace = "http:/services.eprescription.example/executor")]
    public class CreateFeedbackResponse : Object
    {
        [XmlElement(Name = "CreateFeedbackResultSealed", Required = true)]
        protected internal byte[] createFeedbackResultSealed;

        public CreateFeedbackResponse()
        {
        }

        /// <summary>
        ///  Gets the value of the createFeedbackResultSealed property.
        /// 
        /// </summary>
        public virtual byte[] getCreateFeedbackResultSealed()
        {
            return createFeedbackResultSealed;
        }

        /// <summary>
        ///  Sets the value of the createFeedbackResultSealed property.
        /// 
        /// </summary>
        public virtual void setCreateFeedbackResultSealed(byte[] value)
        {
            // The array reference is stored without copying, so later changes by the caller show
            // through the getter.
            createFeedbackResultSealed = value;
        }
    }
}
