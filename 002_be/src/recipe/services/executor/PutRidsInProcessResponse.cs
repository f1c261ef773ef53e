namespace be.recipe.services.executor
{
    /// <summary>
    ///     <p>Java class for putRidsInProcessResponse complex type.
    ///     
    ///     <p>The following schema fragment specifies the expected content contained within this class.
    ///     
    ///     <pre>
    /// &lt;complexType name="putRidsInProcessResponse">
    ///   &lt;complexContent>
    ///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
    ///       &lt;sequence>
    ///         &lt;element name="PutRidsInProcessResultSealed" type="{http://www.w3.org/2001/XMLSchema}base64Binary"/>
    ///       &lt;/sequence>
    ///     &lt;/restriction>
    ///   &lt;/complexContent>
    /// &lt;/complexType>
    ///     </pre>
    /// 
    ///     
    /// </summary>
    [javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http:/services.recipe.be/executor" })]
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "putRidsInProcessResponse", "propOrder", new object[] { (byte)91, "putRidsInProcessResultSealed" } })]
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    public class PutRidsInProcessResponse : java.lang.Object
    {
        /// <summary>
        /// Gets the value of the putRidsInProcessResultSealed property.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     byte[]
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)55)]
        public virtual byte[] getPutRidsInProcessResultSealed()
        {
            // Returns the stored array itself, not a copy; null until it is set or unmarshalled.
            return this.putRidsInProcessResultSealed;
        }

        // JAXB needs this public no-argument constructor; the field starts out null.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)42)]
        public PutRidsInProcessResponse()
        {
        }

        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
            {
                (byte)159, (byte)126, (byte)130, (byte)104
            })]
        public virtual void setPutRidsInProcessResultSealed(byte[] value)
        {
            // Stores the caller's sealed bytes as given, with no copy.
            this.putRidsInProcessResultSealed = value;
        }

        // Capital-letter element name, linked to the field by the name given here.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "PutRidsInProcessResultSealed", "required", true })]
        protected internal byte[] putRidsInProcessResultSealed;
    }
}
