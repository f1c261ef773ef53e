using System;

namespace be.recipe.services.executor
{
    /// <summary>
    /// <p>Java class for listReservations complex type.
    /// 
    /// <p>The following schema fragment specifies the expected content contained within this class.
    /// 
    /// <pre>
    /// &lt;complexType name="listReservations">
    ///   &lt;complexContent>
    ///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
    ///       &lt;sequence>
    ///         &lt;element name="ListReservationsParamSealed" type="{http://www.w3.org/2001/XMLSchema}base64Binary"/>
    ///         &lt;element name="ProgramIdentification" type="{http://www.w3.org/2001/XMLSchema}string"/>
    ///         &lt;element name="Mguid" type="{http://www.w3.org/2001/XMLSchema}string"/>
    ///       &lt;/sequence>
    ///     &lt;/restriction>
    ///   &lt;/complexContent>
    /// &lt;/complexType>
    /// </pre>
    /// </summary>
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(namespace_ = "http:/services.recipe.be/executor")]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name = "listReservations", propOrder = new string[] {
            "listReservationsParamSealed",
            "programIdentification",
            "mguid"})]
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(value = global::javax.xml.bind.annotation.XmlAccessType.FIELD)] 
    public class ListReservations : global::java.lang.Object
    {
        // Required; carries the listReservationsParam serialized and sealed, which is why the
        // request carries no plain fields for it.
        [global::javax.xml.bind.annotation.XmlElementAttribute(name = "ListReservationsParamSealed", required = true)]
        protected internal byte[] listReservationsParamSealed;
        // Required; identifies the calling program to the service alongside the sealed payload.
        [global::javax.xml.bind.annotation.XmlElementAttribute(name = "ProgramIdentification", required = true)]
        protected internal string programIdentification;
        // Required; sent in clear beside the sealed payload, and no format check is made here.
        [global::javax.xml.bind.annotation.XmlElementAttribute(name = "Mguid", required = true)]
        protected internal string mguid;
        // Needed by JAXB; all three required fields start null and must be set before sending.
        [global::IKVM.Attributes.LineNumberTable(46)]
        public ListReservations()
        {
        }

        /// <summary>
        /// Gets the value of the listReservationsParamSealed property.
        /// 
        /// <p>
        /// An ARRAY OF BYTES
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(63)]
        public virtual byte[] getListReservationsParamSealed()

        {
            return this.listReservationsParamSealed;
        }

        /// <summary>
        /// Sets the value of the listReservationsParamSealed property.
        /// 
        /// <p>
        /// An ARRAY OF BYTES
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 124, 130, 104 })]
        public virtual void setListReservationsParamSealed(byte[] value)

        {
            // Stored by reference; the sealed bytes must be produced before this call because no
            // sealing happens here.
            this.listReservationsParamSealed = value;
        }

        /// <summary>
        /// Gets the value of the programIdentification property.
        /// 
        /// <p>{@link Object }
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(86)]
        public virtual string getProgramIdentification()

        {
            return this.programIdentification;
        }

        /// <summary>
        /// Sets the value of the programIdentification property.
        /// 
        /// <p>{@link Object }
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 118, 130, 104 })]
        public virtual void setProgramIdentification(string value)

        {
            this.programIdentification = value;
        }

        /// <summary>
        /// Gets the value of the mguid property.
        /// 
        /// <p>{@link Object }
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(110)]
        public virtual string getMguid()

        {
            return this.mguid;
        }

        /// <summary>
        /// Sets the value of the mguid property.
        /// 
        /// <p>{@link Object }
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 112, 130, 104 })]
        public virtual void setMguid(string value)

        {
            this.mguid = value;
        }
    }
}
