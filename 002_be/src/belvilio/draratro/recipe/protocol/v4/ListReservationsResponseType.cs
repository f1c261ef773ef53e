/*
 * Holds one optional SecuredContentType value as the XML element of a response type that extends
 * StatusResponseType. XML binding fills and reads the field directly, and program code reaches the
 * same field through the getter and setter. Because the element is not required, code reading a
 * response must allow the payload to be null.
 */
namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// Field-based binding ties the XML to this field's name; propOrder lists only this field, so
    /// another bound field would have to be added to it.
    /// </summary>
    [global::System.Serializable]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "ListReservationsResponseType", "propOrder", new object[] { (byte)91, "securedListReservationsResponse" } })]
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    public class ListReservationsResponseType : global::be.belvilio.draratro.commons.protocol.v2.StatusResponseType
    {
        
        // Not marked required, so the SecuredListReservationsResponse element may be absent and
        // the field then stays null.
        [global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredListReservationsResponse" })]
        protected internal global::be.belvilio.draratro.recipe.core.v4.SecuredContentType securedListReservationsResponse;
        
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)35)]
        public ListReservationsResponseType() {
        }
        
        // Returns the stored reference unchanged, which may be null.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)51)]
        public virtual global::be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredListReservationsResponse() {
            return this.securedListReservationsResponse;
        }
        
        // Assigns the given reference as is; there is no copy and no null check.
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 127, 162, 104 })]
        public virtual void setSecuredListReservationsResponse(global::be.belvilio.draratro.recipe.core.v4.SecuredContentType value) {
            this.securedListReservationsResponse = value;
        }
        
        // Deserialization constructor that hands the serialization data and context to the base
        // class constructor.
        [global::IKVM.Attributes.HideFromJava]
        protected ListReservationsResponseType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : base(a, b) {
        }
    }
}
