namespace be.recipe.services.executor
{
    using java.util;


    /// <summary>
    ///     <p>Java class for putRidsInProcessResult complex type.
    ///     
    ///     <p>The following schema fragment specifies the expected content contained within this class.
    ///     
    ///     <pre>
    /// &lt;complexType name="putRidsInProcessResult">
    ///   &lt;complexContent>
    ///     &lt;extension base="{http://services.recipe.be/core}responseType">
    ///       &lt;sequence>
    ///         &lt;element name="item" type="{http:/services.recipe.be/executor}putRidsInProcessResultItem" maxOccurs="unbounded" minOccurs="0"/>
    ///       &lt;/sequence>
    ///     &lt;/extension>
    ///   &lt;/complexContent>
    /// &lt;/complexType>
    ///     </pre>
    /// 
    ///     
    /// </summary>
    [javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http:/services.recipe.be/executor" })]
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "putRidsInProcessResult", "propOrder", new object[] { (byte)91, "item" } })]
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    public class PutRidsInProcessResult : be.recipe.services.core.ResponseType
    {
        /// <summary>
        /// Gets the value of the item property, creating the list when it is absent.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     {@link List }{@code <}{@link PutRidsInProcessResultItem }{@code >}
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
            {
                (byte)159, (byte)124, (byte)98, (byte)108, (byte)140
            })]
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lbe/recipe/services/executor/PutRidsInProcessResultItem;>;")]
        public virtual java.util.List getItem()
        {
            // Creates the list on first access, so an empty result and an absent item list look
            // the same to callers.
            if (this.item == null)
                this.item = new global::java.util.ArrayList();
            // This is the stored list itself, so changes made through it change this result.
            return this.item;
        }

        // JAXB needs this public no-argument constructor; the item list is created only when it is
        // first read.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)44)]
        public PutRidsInProcessResult()
        {
        }

        // Another name for getItem; it returns the same live list.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)80)]
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lbe/recipe/services/executor/PutRidsInProcessResultItem;>;")]
        public virtual java.util.List getItems()
        {
            return this.getItem();
        }

        // The schema allows zero items; read this field through getItem so you never see null.
        [global::IKVM.Attributes.Signature("Ljava/util/List<Lbe/recipe/services/executor/PutRidsInProcessResultItem;>;")]
        protected internal java.util.List item;
    }
}
