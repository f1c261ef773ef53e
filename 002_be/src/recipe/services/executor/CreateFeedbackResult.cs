/*
 * An XML-bound subclass of ResponseType that declares no members, so everything it carries comes
 * from that base type.
 */
namespace be.recipe.services.executor
{
    using be.recipe.services.core;
    using javax.xml.bind.annotation;

    [XmlAccessorType(XmlAccessType.FIELD)]
    [XmlType(Name = "createFeedbackResult")]
    [XmlRootElement(Namespace = "http:/services.eprescription.example/executor")]
    public class CreateFeedbackResult : ResponseType
    {
        public CreateFeedbackResult()
        {
        }
    }
}
