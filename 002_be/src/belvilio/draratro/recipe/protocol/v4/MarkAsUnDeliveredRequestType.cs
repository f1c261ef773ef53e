/*
 * Wraps one SecuredContentType value as the only XML element of a request type built on
 * RequestType. XML binding goes straight to the field, and the setter and getter give program code
 * access to that same field, so both paths share one value. This class checks nothing itself, so
 * the payload must be set before the request is serialized.
 */
namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// Because binding is by field, the field name shapes the XML; propOrder lists only this field,
    /// and any bound field added later must be named there.
    /// </summary>
    [global::System.Serializable]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "MarkAsUnDeliveredRequestType", "propOrder", new object[] { (byte)91, "securedMarkAsUnDeliveredRequest" } })]
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    public class MarkAsUnDeliveredRequestType : global::be.belvilio.draratro.recipe.protocol.v4.RequestType
    {
        
        // Marked required: the schema expects SecuredMarkAsUnDeliveredRequest, though nothing in
        // the setter enforces it.
        [global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredMarkAsUnDeliveredRequest", "required", true })]
        protected internal global::be.belvilio.draratro.recipe.core.v4.SecuredContentType securedMarkAsUnDeliveredRequest;
        
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)34)]
        public MarkAsUnDeliveredRequestType() {
        }
        
        // Assigns the given reference as is, with no copy and no null check.
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 127, 130, 104 })]
        public virtual void setSecuredMarkAsUnDeliveredRequest(global::be.belvilio.draratro.recipe.core.v4.SecuredContentType value) {
            this.securedMarkAsUnDeliveredRequest = value;
        }
        
        // Returns the stored reference; null until assigned or read from XML.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)50)]
        public virtual global::be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredMarkAsUnDeliveredRequest() {
            return this.securedMarkAsUnDeliveredRequest;
        }
        
        // Deserialization constructor: passes the serialization data and context on to the base
        // class constructor.
        [global::IKVM.Attributes.HideFromJava]
        protected MarkAsUnDeliveredRequestType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : base(a, b) {
        }
    }
}
