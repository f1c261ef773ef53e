/*
 * Holds a single SecuredContentType value as the one XML element of a request type built on
 * RequestType. XML binding goes straight to the field, and the getter and setter give code access
 * to that same field. The class performs no checks of its own, so a caller is responsible for
 * filling in the payload before the request is written out.
 */
namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// Field-based access means the field name defines the XML mapping; propOrder lists just this
    /// field, so any new bound field must be named there.
    /// </summary>
    [global::System.Serializable]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "ListRidsInProcessRequestType", "propOrder", new object[] { (byte)91, "securedListRidsInProcessRequest" } })]
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    public class ListRidsInProcessRequestType : global::be.belvilio.draratro.recipe.protocol.v4.RequestType
    {
        
        // Marked required: the schema demands SecuredListRidsInProcessRequest, though the setter
        // does not enforce it.
        [global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredListRidsInProcessRequest", "required", true })]
        protected internal global::be.belvilio.draratro.recipe.core.v4.SecuredContentType securedListRidsInProcessRequest;
        
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)34)]
        public ListRidsInProcessRequestType() {
        }
        
        // Returns the held reference as is; null until set or read from XML.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)50)]
        public virtual global::be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredListRidsInProcessRequest() {
            return this.securedListRidsInProcessRequest;
        }
        
        // Assigns the given reference directly, without copying or a null check.
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 127, 130, 104 })]
        public virtual void setSecuredListRidsInProcessRequest(global::be.belvilio.draratro.recipe.core.v4.SecuredContentType value) {
            this.securedListRidsInProcessRequest = value;
        }
        
        // Deserialization constructor that passes the serialization data and context to the base
        // class constructor.
        [global::IKVM.Attributes.HideFromJava]
        protected ListRidsInProcessRequestType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : base(a, b) {
        }
    }
}
