/*
 * Holds one SecuredContentType value as the only XML element of a request type that extends
 * RequestType. XML binding reads and writes the field directly, while program code uses the getter
 * and setter on that same field. Nothing here checks the value, so callers must set the payload
 * before the object is written out.
 */
namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// Binding is by field, so renaming this field or adding another changes the XML; propOrder
    /// names the single field, and any new bound field must be listed there too.
    /// </summary>
    [global::System.Serializable]
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "ListReservationsRequestType", "propOrder", new object[] { (byte)91, "securedListReservationsRequest" } })]
    public class ListReservationsRequestType : global::be.belvilio.draratro.recipe.protocol.v4.RequestType
    {
        
        // Marked required, so the schema demands the SecuredListReservationsRequest element; the
        // setter does not enforce it.
        [global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredListReservationsRequest", "required", true })]
        protected internal global::be.belvilio.draratro.recipe.core.v4.SecuredContentType securedListReservationsRequest;
        
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)34)]
        public ListReservationsRequestType() {
        }
        
        // Returns the stored reference as is; it is null until set or read from XML.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)50)]
        public virtual global::be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredListReservationsRequest() {
            return this.securedListReservationsRequest;
        }
        
        // Stores the given reference without copying it or checking for null.
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 127, 130, 104 })]
        public virtual void setSecuredListReservationsRequest(global::be.belvilio.draratro.recipe.core.v4.SecuredContentType value) {
            this.securedListReservationsRequest = value;
        }
        
        // Deserialization constructor: passes the serialization data and context straight to the
        // base class constructor.
        [global::IKVM.Attributes.HideFromJava]
        protected ListReservationsRequestType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : base(a, b) {
        }
    }
}
