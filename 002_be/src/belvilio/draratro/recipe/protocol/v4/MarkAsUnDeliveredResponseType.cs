/*
 * Carries one optional SecuredContentType payload as the XML element of a response type built on
 * StatusResponseType. The binding fills and reads the field directly, and program code uses the
 * getter and setter on that same field. Because the element is optional, anything consuming this
 * response must allow for the payload being null.
 */
namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// Field access means the field name drives the XML mapping; propOrder contains just this
    /// field, so any new bound field has to be listed as well.
    /// </summary>
    [global::System.Serializable]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "MarkAsUnDeliveredResponseType", "propOrder", new object[] { (byte)91, "securedMarkAsUnDeliveredResponse" } })]
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    public class MarkAsUnDeliveredResponseType : global::be.belvilio.draratro.commons.protocol.v2.StatusResponseType
    {
        
        // Optional element: when SecuredMarkAsUnDeliveredResponse is absent from the XML, the
        // field remains null.
        [global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredMarkAsUnDeliveredResponse" })]
        protected internal global::be.belvilio.draratro.recipe.core.v4.SecuredContentType securedMarkAsUnDeliveredResponse;
        
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)35)]
        public MarkAsUnDeliveredResponseType() {
        }
        
        // Returns the stored reference without change; the result may be null.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)51)]
        public virtual global::be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredMarkAsUnDeliveredResponse() {
            return this.securedMarkAsUnDeliveredResponse;
        }
        
        // Keeps the given reference directly, without copying it or checking for null.
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 127, 162, 104 })]
        public virtual void setSecuredMarkAsUnDeliveredResponse(global::be.belvilio.draratro.recipe.core.v4.SecuredContentType value) {
            this.securedMarkAsUnDeliveredResponse = value;
        }
        
        // Deserialization constructor forwarding the serialization data and context to the base
        // class constructor.
        [global::IKVM.Attributes.HideFromJava]
        protected MarkAsUnDeliveredResponseType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : base(a, b) {
        }
    }
}
