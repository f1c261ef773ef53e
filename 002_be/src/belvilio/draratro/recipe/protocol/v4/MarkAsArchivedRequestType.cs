/*
 * Wraps one SecuredContentType value as the only XML element of a request type extending
 * RequestType. The binding reads and writes the field directly, while code goes through the getter
 * and setter on the same field. Nothing validates the value here, so the payload must be set
 * before the request is serialized.
 */
namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// With field access, the field name drives the mapping; propOrder names only this field, and
    /// any further bound field must be listed too.
    /// </summary>
    [global::System.Serializable]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "MarkAsArchivedRequestType", "propOrder", new object[] { (byte)91, "securedMarkAsArchivedRequest" } })]
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    public class MarkAsArchivedRequestType : global::be.belvilio.draratro.recipe.protocol.v4.RequestType
    {
        
        // Required element: the schema expects SecuredMarkAsArchivedRequest, but the setter does
        // not enforce it.
        [global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredMarkAsArchivedRequest", "required", true })]
        protected internal global::be.belvilio.draratro.recipe.core.v4.SecuredContentType securedMarkAsArchivedRequest;
        
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)34)]
        public MarkAsArchivedRequestType() {
        }
        
        // Returns the stored reference; null until assigned or read from XML.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)50)]
        public virtual global::be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredMarkAsArchivedRequest() {
            return this.securedMarkAsArchivedRequest;
        }
        
        // Stores the reference given, without copying or checking it for null.
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 127, 130, 104 })]
        public virtual void setSecuredMarkAsArchivedRequest(global::be.belvilio.draratro.recipe.core.v4.SecuredContentType value) {
            this.securedMarkAsArchivedRequest = value;
        }
        
        // Deserialization constructor: hands the serialization data and context to the base class
        // constructor.
        [global::IKVM.Attributes.HideFromJava]
        protected MarkAsArchivedRequestType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : base(a, b) {
        }
    }
}
