using System;

namespace be.recipe.services.executor
{
    /// <summary>
    /// <p>Java class for listReservationsResponse complex type.
    /// 
    /// <p>The following schema fragment specifies the expected content contained within this class.
    /// 
    /// <pre>
    /// &lt;complexType name="listReservationsResponse">
    ///   &lt;complexContent>
    ///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
    ///       &lt;sequence>
    ///         &lt;element name="ListReservationsResultSealed" type="{http://www.w3.org/2001/XMLSchema}base64Binary"/>
    ///       &lt;/sequence>
    ///     &lt;/restriction>
    ///   &lt;/complexContent>
    /// &lt;/complexType>
    /// </pre>
    /// </summary>
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(namespace_ = "http:/services.recipe.be/executor")]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name = "listReservationsResponse", propOrder = new string[] {
            "listReservationsResultSealed"})]
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(value = global::javax.xml.bind.annotation.XmlAccessType.FIELD)] 
    public class ListReservationsResponse : global::java.lang.Object
    {
        // Required; holds the sealed result, which must be unsealed into a ListReservationsResult
        // before use.
        [global::javax.xml.bind.annotation.XmlElementAttribute(name = "ListReservationsResultSealed", required = true)]
        protected internal byte[] listReservationsResultSealed;
        // Needed by JAXB; the payload is null until set.
        [global::IKVM.Attributes.LineNumberTable(42)]
        public ListReservationsResponse()
        {
        }

        /// <summary>
        /// Gets the value of the listReservationsResultSealed property.
        /// 
        /// <p>
        /// An ARRAY OF BYTES
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(55)]
        public virtual byte[] getListReservationsResultSealed()

        {
            return this.listReservationsResultSealed;
        }

        /// <summary>
        /// Sets the value of the listReservationsResultSealed property.
        /// 
        /// <p>
        /// An ARRAY OF BYTES
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 126, 130, 104 })]
        public virtual void setListReservationsResultSealed(byte[] value)

        {
            // Stored by reference with no copy or length check.
            this.listReservationsResultSealed = value;
        }
    }
}
