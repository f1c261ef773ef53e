/*
 * Holds one optional SecuredContentType payload as the XML element of a response type built on
 * StatusResponseType. XML binding fills and reads the field itself, and program code reaches that
 * same field through the getter and setter. Because the element is not required, code that reads
 * this response must be ready for the payload to be null.
 */
namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// Since binding is by field, the field name shapes the XML; propOrder contains only this field
    /// and must list any bound field added later.
    /// </summary>
    [global::System.Serializable]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "ListRidsInProcessResponseType", "propOrder", new object[] { (byte)91, "securedListRidsInProcessResponse" } })]
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    public class ListRidsInProcessResponseType : global::be.belvilio.draratro.commons.protocol.v2.StatusResponseType
    {
        
        // Left optional, so when SecuredListRidsInProcessResponse is absent from the XML the field
        // simply stays null.
        [global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredListRidsInProcessResponse" })]
        protected internal global::be.belvilio.draratro.recipe.core.v4.SecuredContentType securedListRidsInProcessResponse;
        
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)35)]
        public ListRidsInProcessResponseType() {
        }
        
        // Returns the stored reference unchanged; the result may be null.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)51)]
        public virtual global::be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredListRidsInProcessResponse() {
            return this.securedListRidsInProcessResponse;
        }
        
        // Keeps the passed reference as given, with no copy and no null check.
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 127, 162, 104 })]
        public virtual void setSecuredListRidsInProcessResponse(global::be.belvilio.draratro.recipe.core.v4.SecuredContentType value) {
            this.securedListRidsInProcessResponse = value;
        }
        
        // Deserialization constructor forwarding the serialization data and context to the base
        // class constructor.
        [global::IKVM.Attributes.HideFromJava]
        protected ListRidsInProcessResponseType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : base(a, b) {
        }
    }
}
