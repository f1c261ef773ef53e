namespace be.recipe.services.executor
{
    /// <summary>
    ///     <p>Java class for property complex type.
    ///     
    ///     <p>The following schema fragment specifies the expected content contained within this class.
    ///     
    ///     <pre>
    /// &lt;complexType name="property">
    ///   &lt;complexContent>
    ///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
    ///       &lt;sequence>
    ///         &lt;element name="key" type="{http://www.w3.org/2001/XMLSchema}string"/>
    ///         &lt;element name="value" type="{http://www.w3.org/2001/XMLSchema}string" minOccurs="0"/>
    ///         &lt;element name="valuebase64" type="{http://www.w3.org/2001/XMLSchema}base64Binary" minOccurs="0"/>
    ///       &lt;/sequence>
    ///     &lt;/restriction>
    ///   &lt;/complexContent>
    /// &lt;/complexType>
    ///     </pre>
    /// 
    ///     
    /// </summary>
    [javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http:/services.recipe.be/executor" })]
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "property", "propOrder", new object[] { (byte)91, "key", "value", "valuebase64" } })]
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    public class Property : java.lang.Object
    {
        /// <summary>
        /// Gets the value of the key property.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     <see cref="T:java.lang.String">
        ///     String
        ///     </see>
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)64)]
        public virtual string getKey()
        {
            // Null until it is set or unmarshalled, even though the field is marked required.
            return this.key;
        }

        /// <summary>
        /// Gets the value of the value property.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     <see cref="T:java.lang.String">
        ///     String
        ///     </see>
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)88)]
        public virtual string getValue()
        {
            // May be null, because the schema makes value optional.
            return this.value;
        }

        /// <summary>
        /// Gets the value of the valuebase64 property.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     byte[]
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)111)]
        public virtual byte[] getValuebase64()
        {
            // Returns the stored array itself, not a copy; may be null because valuebase64 is
            // optional.
            return this.valuebase64;
        }

        // JAXB needs this public no-argument constructor; all three fields start out null.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)48)]
        public Property()
        {
        }

        // Stored as given; nothing here checks that keys are unique within a Properties list.
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
            {
                (byte)159, (byte)123, (byte)66, (byte)104
            })]
        public virtual void setKey(string value)
        {
            this.key = value;
        }

        // Nothing here keeps value and valuebase64 from being set at the same time.
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
            {
                (byte)159, (byte)117, (byte)66, (byte)104
            })]
        public virtual void setValue(string value)
        {
            this.value = value;
        }

        // Stores the caller's array as given, with no copy and no null check.
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
            {
                (byte)159, (byte)112, (byte)130, (byte)104
            })]
        public virtual void setValuebase64(byte[] value)
        {
            this.valuebase64 = value;
        }

        // Only key is required; value and valuebase64 may both be left out.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
        protected internal string key;
        protected internal string value;
        protected internal byte[] valuebase64;
    }
}
