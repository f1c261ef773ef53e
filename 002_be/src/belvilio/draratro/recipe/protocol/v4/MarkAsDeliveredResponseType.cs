/*
 * Holds one optional SecuredContentType payload as the XML element of a response type derived from
 * StatusResponseType. The binding reads and writes the field directly, while code uses the getter
 * and setter on that same field. Since the element is not required, code reading the response has
 * to be prepared for a null payload.
 */
namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// Access is by field, so the field name defines the mapping; propOrder names only this field
    /// and needs any new bound field as well.
    /// </summary>
    [global::System.Serializable]
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "MarkAsDeliveredResponseType", "propOrder", new object[] { (byte)91, "securedMarkAsDeliveredResponse" } })]
    public class MarkAsDeliveredResponseType : global::be.belvilio.draratro.commons.protocol.v2.StatusResponseType
    {
        
        // Not required, so an absent SecuredMarkAsDeliveredResponse element leaves the field null
        // after reading.
        [global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredMarkAsDeliveredResponse" })]
        protected internal global::be.belvilio.draratro.recipe.core.v4.SecuredContentType securedMarkAsDeliveredResponse;
        
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)35)]
        public MarkAsDeliveredResponseType() {
        }
        
        // Returns the held reference unchanged; it can be null.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)51)]
        public virtual global::be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredMarkAsDeliveredResponse() {
            return this.securedMarkAsDeliveredResponse;
        }
        
        // Stores the reference passed in, neither copying it nor rejecting null.
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 127, 162, 104 })]
        public virtual void setSecuredMarkAsDeliveredResponse(global::be.belvilio.draratro.recipe.core.v4.SecuredContentType value) {
            this.securedMarkAsDeliveredResponse = value;
        }
        
        // Deserialization constructor handing the serialization data and context to the base class
        // constructor.
        [global::IKVM.Attributes.HideFromJava]
        protected MarkAsDeliveredResponseType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : base(a, b) {
        }
    }
}
