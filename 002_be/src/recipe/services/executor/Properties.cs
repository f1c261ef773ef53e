namespace be.recipe.services.executor
{
    using java.util;


    /// <summary>
    ///     <p>Java class for properties complex type.
    ///     
    ///     <p>The following schema fragment specifies the expected content contained within this class.
    ///     
    ///     <pre>
    /// &lt;complexType name="properties">
    ///   &lt;complexContent>
    ///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
    ///       &lt;sequence>
    ///         &lt;element name="property" type="{http://services.recipe.be/commons}property" maxOccurs="unbounded"/>
    ///       &lt;/sequence>
    ///     &lt;/restriction>
    ///   &lt;/complexContent>
    /// &lt;/complexType>
    ///     </pre>
    /// 
    ///     
    /// </summary>
    [javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http:/services.recipe.be/executor" })]
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "properties", "propOrder", new object[] { (byte)91, "property" } })]
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    public class Properties : java.lang.Object
    {
        /// <summary>
        /// Gets the value of the property property, creating the list when it is absent.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     {@link List }{@code <}{@link Property }{@code >}
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
            {
                (byte)159, (byte)124, (byte)66, (byte)108, (byte)140
            })]
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lbe/recipe/services/executor/Property;>;")]
        public virtual java.util.List getProperty()
        {
            // Creates the list on first access, so callers never get null and can add items
            // straight to the returned live list.
            if (this.property == null)
                this.property = new global::java.util.ArrayList();
            // This is the stored list itself: adding or removing items through it changes this
            // object.
            return this.property;
        }

        // Another name for getProperty; it returns the same live list and so also creates it when
        // it is missing.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)79)]
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lbe/recipe/services/executor/Property;>;")]
        public virtual java.util.List getProperties()
        {
            return this.getProperty();
        }

        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)44)]
        public Properties()
        {
        }

        // Null until getProperty is first called or JAXB fills it; read it through getProperty
        // rather than directly.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
        [global::IKVM.Attributes.Signature("Ljava/util/List<Lbe/recipe/services/executor/Property;>;")]
        protected internal java.util.List property;
    }
}
