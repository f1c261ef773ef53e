namespace be.recipe.services.executor
{
    using java.util;


    /// <summary>
    ///     <p>Java class for putRidsInProcessParam complex type.
    ///     
    ///     <p>The following schema fragment specifies the expected content contained within this class.
    ///     
    ///     <pre>
    /// &lt;complexType name="putRidsInProcessParam">
    ///   &lt;complexContent>
    ///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
    ///       &lt;sequence>
    ///         &lt;element name="rids" type="{http://www.w3.org/2001/XMLSchema}string" maxOccurs="unbounded" minOccurs="0"/>
    ///         &lt;element name="symmKey" type="{http://www.w3.org/2001/XMLSchema}base64Binary"/>
    ///       &lt;/sequence>
    ///     &lt;/restriction>
    ///   &lt;/complexContent>
    /// &lt;/complexType>
    ///     </pre>
    /// 
    ///     
    /// </summary>
    [javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http:/services.recipe.be/executor" })]
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "putRidsInProcessParam", "propOrder", new object[] { (byte)91, "rids", "symmKey" } })]
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    public class PutRidsInProcessParam : global::be.recipe.services.executor.ExecutorRequest
    {
        /// <summary>
        /// Gets the value of the rids property, creating the list when it is absent.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     {@link List }{@code <}{@link string }{@code >}
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
            {
                (byte)159, (byte)123, (byte)130, (byte)108, (byte)140
            })]
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/String;>;")]
        public virtual java.util.List getRids()
        {
            // Creates the list on first access, so callers add rids to the returned live list;
            // there is no setter for this list.
            if (this.rids == null)
                this.rids = new global::java.util.ArrayList();
            // This is the stored list itself, so changes made through it are marshalled; duplicate
            // rids are kept.
            return this.rids;
        }

        /// <summary>
        /// Gets the value of the symmKey property.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     byte[]
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)92)]
        public virtual byte[] getSymmKey()
        {
            // Returns the stored key array itself, not a copy.
            return this.symmKey;
        }

        // JAXB needs this public no-argument constructor; the rids list is created only when it is
        // first read.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)46)]
        public PutRidsInProcessParam()
        {
        }

        /// <summary>
        /// Sets the value of the symmKey property.
        /// </summary>
        ///
        /// <param name="value">
        ///     allowed object is
        ///     byte[]
        /// </param>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
            {
                (byte)159, (byte)117, (byte)162, (byte)104
            })]
        public virtual void setSymmKey(byte[] value)
        {
            // Stores the caller's key array as given, with no copy, so later changes to that array
            // show up here.
            this.symmKey = value;
        }

        // The field is marked required, but the schema allows zero rids (minOccurs 0), so an empty
        // list is still valid.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
        [global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/String;>;")]
        protected internal java.util.List rids;
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
        protected internal byte[] symmKey;
    }
}
