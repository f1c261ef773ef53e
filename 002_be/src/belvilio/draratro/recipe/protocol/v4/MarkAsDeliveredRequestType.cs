/*
 * Holds a single SecuredContentType payload as the sole XML element of a request type derived from
 * RequestType. XML binding works on the field itself, and the getter and setter give code access
 * to that same field. There are no checks here, so callers must assign the payload before the
 * request is written out.
 */
namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// Field-based binding ties the XML to the field name; propOrder holds just this field, and any
    /// new bound field must be added to it.
    /// </summary>
    [global::System.Serializable]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "MarkAsDeliveredRequestType", "propOrder", new object[] { (byte)91, "securedMarkAsDeliveredRequest" } })]
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    public class MarkAsDeliveredRequestType : global::be.belvilio.draratro.recipe.protocol.v4.RequestType
    {
        
        // Declared required, so the schema demands SecuredMarkAsDeliveredRequest; the setter does
        // not enforce it.
        [global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredMarkAsDeliveredRequest", "required", true })]
        protected internal global::be.belvilio.draratro.recipe.core.v4.SecuredContentType securedMarkAsDeliveredRequest;
        
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)34)]
        public MarkAsDeliveredRequestType() {
        }
        
        // Returns the stored reference as is; null until set or read from XML.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)50)]
        public virtual global::be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredMarkAsDeliveredRequest() {
            return this.securedMarkAsDeliveredRequest;
        }
        
        // Keeps the given reference directly, with no copy and no null check.
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 127, 130, 104 })]
        public virtual void setSecuredMarkAsDeliveredRequest(global::be.belvilio.draratro.recipe.core.v4.SecuredContentType value) {
            this.securedMarkAsDeliveredRequest = value;
        }
        
        // Deserialization constructor that forwards the serialization data and context to the base
        // class constructor.
        [global::IKVM.Attributes.HideFromJava]
        protected MarkAsDeliveredRequestType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : base(a, b) {
        }
    }
}
