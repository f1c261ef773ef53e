namespace be.recipe.services.executor
{
    /// <summary>
    ///     <p>Java class for revokePrescription complex type.
    ///     
    ///     <p>The following schema fragment specifies the expected content contained within this class.
    ///     
    ///     <pre>
    /// &lt;complexType name="revokePrescription">
    ///   &lt;complexContent>
    ///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
    ///       &lt;sequence>
    ///         &lt;element name="RevokePrescriptionParamSealed" type="{http://www.w3.org/2001/XMLSchema}base64Binary"/>
    ///         &lt;element name="ProgramIdentification" type="{http://www.w3.org/2001/XMLSchema}string"/>
    ///         &lt;element name="Mguid" type="{http://www.w3.org/2001/XMLSchema}string"/>
    ///       &lt;/sequence>
    ///     &lt;/restriction>
    ///   &lt;/complexContent>
    /// &lt;/complexType>
    ///     </pre>
    /// 
    ///     
    /// </summary>
    [javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http:/services.recipe.be/executor" })]
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "revokePrescription", "propOrder", new object[] { (byte)91, "revokePrescriptionParamSealed", "programIdentification", "mguid" } })]
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    public class RevokePrescription : java.lang.Object
    {
        /// <summary>
        /// Sets the value of the revokePrescriptionParamSealed property.
        /// </summary>
        ///
        /// <param name="value">
        ///     allowed object is
        ///     byte[]
        /// </param>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
            {
                (byte)159, (byte)124, (byte)130, (byte)104
            })]
        public virtual void setRevokePrescriptionParamSealed(byte[] value)
        {
            // Stores the caller's sealed bytes as given, with no copy and no check.
            this.revokePrescriptionParamSealed = value;
        }

        /// <summary>
        /// Sets the value of the programIdentification property.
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
                (byte)159, (byte)118, (byte)130, (byte)104
            })]
        public virtual void setProgramIdentification(string value)
        {
            // Stored as given, with no check.
            this.programIdentification = value;
        }

        /// <summary>
        /// Sets the value of the mguid property.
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
                (byte)159, (byte)112, (byte)130, (byte)104
            })]
        public virtual void setMguid(string value)
        {
            // Stored as given; nothing here checks its format.
            this.mguid = value;
        }

        /// <summary>
        /// Gets the value of the mguid property.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     <see cref="T:java.lang.String">
        ///     String
        ///     </see>
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)110)]
        public virtual string getMguid()
        {
            // Null until it is set or unmarshalled.
            return this.mguid;
        }

        // JAXB needs this public no-argument constructor; all three fields start out null.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)46)]
        public RevokePrescription()
        {
        }

        /// <summary>
        /// Gets the value of the revokePrescriptionParamSealed property.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     byte[]
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)63)]
        public virtual byte[] getRevokePrescriptionParamSealed()
        {
            // Returns the stored array itself, not a copy.
            return this.revokePrescriptionParamSealed;
        }

        /// <summary>
        /// Gets the value of the programIdentification property.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     <see cref="T:java.lang.String">
        ///     String
        ///     </see>
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)86)]
        public virtual string getProgramIdentification()
        {
            // Null until it is set or unmarshalled.
            return this.programIdentification;
        }

        // Capital-letter element names are linked to the lower-case field names by the name given
        // in each attribute; all three fields are marked required.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "RevokePrescriptionParamSealed", "required", true })]
        protected internal byte[] revokePrescriptionParamSealed;
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ProgramIdentification", "required", true })]
        protected internal string programIdentification;
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "Mguid", "required", true })]
        protected internal string mguid;
    }
}
