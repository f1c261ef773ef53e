/*
 * Wraps a single SecuredContentType payload as the sole XML element of a request type derived from
 * RequestType. The binding accesses the field itself, and the setter and getter work on that same
 * field, so both paths see one value. No validation happens here; the payload has to be set before
 * the request is serialized.
 */
namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// Because access is by field, the field name drives the XML mapping; propOrder holds just this
    /// field and must grow with any new bound field.
    /// </summary>
    [global::System.Serializable]
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "ListRidsHistoryRequestType", "propOrder", new object[] { (byte)91, "securedListRidsHistoryRequest" } })]
    public class ListRidsHistoryRequestType : global::be.belvilio.draratro.recipe.protocol.v4.RequestType
    {
        
        // Declared required, so the schema expects SecuredListRidsHistoryRequest; nothing in the
        // setter enforces that.
        [global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredListRidsHistoryRequest", "required", true })]
        protected internal global::be.belvilio.draratro.recipe.core.v4.SecuredContentType securedListRidsHistoryRequest;
        
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)34)]
        public ListRidsHistoryRequestType() {
        }
        
        // Keeps the reference passed in, with no copy and no null check.
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 127, 130, 104 })]
        public virtual void setSecuredListRidsHistoryRequest(global::be.belvilio.draratro.recipe.core.v4.SecuredContentType value) {
            this.securedListRidsHistoryRequest = value;
        }
        
        // Gives back the stored reference; null until assigned or read from XML.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)50)]
        public virtual global::be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredListRidsHistoryRequest() {
            return this.securedListRidsHistoryRequest;
        }
        
        // Deserialization constructor: forwards the serialization data and context to the base
        // class constructor.
        [global::IKVM.Attributes.HideFromJava]
        protected ListRidsHistoryRequestType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : base(a, b) {
        }
    }
}
