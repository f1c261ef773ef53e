namespace be.recipe.services.executor
{
    /// <summary>
    ///     <p>Java class for rejectReservation complex type.
    ///     
    ///     <p>The following schema fragment specifies the expected content contained within this class.
    ///     
    ///     <pre>
    /// &lt;complexType name="rejectReservation">
    ///   &lt;complexContent>
    ///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
    ///       &lt;sequence>
    ///       &lt;/sequence>
    ///     &lt;/restriction>
    ///   &lt;/complexContent>
    /// &lt;/complexType>
    ///     </pre>
    /// 
    ///     
    /// </summary>
    [javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http:/services.recipe.be/executor" })]
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "RejectReservation", "propOrder", new object[] { (byte)91 } })]
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    public class RejectReservation : java.lang.Object
    {
        /// <summary>
        /// Gets the value of the message property.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     <see cref="T:java.lang.String">
        ///     String
        ///     </see>
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)54)]
        public virtual string getMessage()
        {
            // Null until it is set; the schema fragment above lists no message element and the
            // XmlType propOrder is empty.
            return this.message;
        }

        // JAXB needs this public no-argument constructor; message starts out null.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)41)]
        public RejectReservation()
        {
        }

        /// <summary>
        /// Sets the value of the message property.
        /// </summary>
        ///
        /// <param name="value">
        ///     allowed object is
        ///     <see cref="T:java.lang.String">
        ///     String
        ///     </see>
        /// </param>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
            {
                (byte)159, (byte)126, (byte)130, (byte)104
            })]
        public virtual void setMessage(string value)
        {
            // Stored as given, with no check.
            this.message = value;
        }

        // With field access and no mapping attribute on it, this field would still be bound by
        // JAXB, but it is not listed in the empty propOrder.
        protected internal string message;
    }
}
