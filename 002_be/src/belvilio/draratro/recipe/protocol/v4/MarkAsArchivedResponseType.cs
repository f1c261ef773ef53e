/*
 * Carries one optional SecuredContentType value as the XML element of a response type extending
 * StatusResponseType. The binding accesses the field directly, and the getter and setter expose
 * that same field to code. Because the element is optional, consumers must handle a null payload.
 */
namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// Binding is by field, so the field name sets the XML mapping; propOrder lists only this field
    /// and must include any added bound field.
    /// </summary>
    [global::System.Serializable]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "MarkAsArchivedResponseType", "propOrder", new object[] { (byte)91, "securedMarkAsArchivedResponse" } })]
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    public class MarkAsArchivedResponseType : global::be.belvilio.draratro.commons.protocol.v2.StatusResponseType
    {
        
        // Optional: if SecuredMarkAsArchivedResponse is missing from the XML, the field is left
        // null.
        [global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredMarkAsArchivedResponse" })]
        protected internal global::be.belvilio.draratro.recipe.core.v4.SecuredContentType securedMarkAsArchivedResponse;
        
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)35)]
        public MarkAsArchivedResponseType() {
        }
        
        // Gives back the stored reference unchanged, which may be null.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)51)]
        public virtual global::be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredMarkAsArchivedResponse() {
            return this.securedMarkAsArchivedResponse;
        }
        
        // Assigns the given reference as is, with no copy and no null check.
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 127, 162, 104 })]
        public virtual void setSecuredMarkAsArchivedResponse(global::be.belvilio.draratro.recipe.core.v4.SecuredContentType value) {
            this.securedMarkAsArchivedResponse = value;
        }
        
        // Deserialization constructor passing the serialization data and context to the base class
        // constructor.
        [global::IKVM.Attributes.HideFromJava]
        protected MarkAsArchivedResponseType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : base(a, b) {
        }
    }
}
