using System;

namespace be.recipe.services.executor
{
    /// <summary>
    /// <p>Java class for listRelationsResponse complex type.
    /// 
    /// <p>The following schema fragment specifies the expected content contained within this class.
    /// 
    /// <pre>
    /// &lt;complexType name="listRelationsResponse">
    ///   &lt;complexContent>
    ///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
    ///       &lt;sequence>
    ///         &lt;element name="ListRelationsResultSealed" type="{http://www.w3.org/2001/XMLSchema}base64Binary"/>
    ///       &lt;/sequence>
    ///     &lt;/restriction>
    ///   &lt;/complexContent>
    /// &lt;/complexType>
    /// </pre>
    /// </summary>
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(namespace_ = "http:/services.recipe.be/executor")]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name = "listRelationsResponse", propOrder = new string[] {
            "listRelationsResultSealed"})]
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(value = global::javax.xml.bind.annotation.XmlAccessType.FIELD)] 
    public class ListRelationsResponse : global::java.lang.Object
    {
        // Holds the sealed (encrypted) result; it must be unsealed and unmarshalled into a
        // ListRelationsResult before its items can be read.
        [global::javax.xml.bind.annotation.XmlElementAttribute(name = "ListRelationsResultSealed")]
        protected internal byte[] listRelationsResultSealed;
        // Needed by JAXB; the sealed payload stays null until set or unmarshalled.
        [global::IKVM.Attributes.LineNumberTable(42)]
        public ListRelationsResponse()
        {
        }

        /// <summary>
        /// Gets the value of the listRelationsResultSealed property.
        /// 
        /// <p>
        /// An ARRAY OF BYTES
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(55)]
        public virtual byte[] getListRelationsResultSealed()

        {
            return this.listRelationsResultSealed;
        }

        /// <summary>
        /// Sets the value of the listRelationsResultSealed property.
        /// 
        /// <p>
        /// An ARRAY OF BYTES
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 126, 130, 104 })]
        public virtual void setListRelationsResultSealed(byte[] value)

        {
            // The array is stored by reference without a copy or length check.
            this.listRelationsResultSealed = value;
        }
    }
}
