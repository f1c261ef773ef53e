/*
 * Carries one optional SecuredContentType payload as the XML element of a response type derived
 * from StatusResponseType. The binding works on the field directly, and code uses the getter and
 * setter on the same field. Since the element is optional, anything consuming this response has to
 * cope with a null payload.
 */
namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// Binding goes through the field, so its name sets the mapping; propOrder names only this
    /// field and needs any added bound field as well.
    /// </summary>
    [global::System.Serializable]
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "ListRidsHistoryResponseType", "propOrder", new object[] { (byte)91, "securedListRidsHistoryResponse" } })]
    public class ListRidsHistoryResponseType : global::be.belvilio.draratro.commons.protocol.v2.StatusResponseType
    {
        
        // Optional element: when SecuredListRidsHistoryResponse is missing from the XML, the field
        // remains null.
        [global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredListRidsHistoryResponse" })]
        protected internal global::be.belvilio.draratro.recipe.core.v4.SecuredContentType securedListRidsHistoryResponse;
        
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)35)]
        public ListRidsHistoryResponseType() {
        }
        
        // Returns the stored reference without change; it can be null.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)51)]
        public virtual global::be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredListRidsHistoryResponse() {
            return this.securedListRidsHistoryResponse;
        }
        
        // Stores the reference given, neither copying it nor rejecting null.
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 127, 162, 104 })]
        public virtual void setSecuredListRidsHistoryResponse(global::be.belvilio.draratro.recipe.core.v4.SecuredContentType value) {
            this.securedListRidsHistoryResponse = value;
        }
        
        // Deserialization constructor passing the serialization data and context on to the base
        // class constructor.
        [global::IKVM.Attributes.HideFromJava]
        protected ListRidsHistoryResponseType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : base(a, b) {
        }
    }
}
