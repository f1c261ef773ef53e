using System;

namespace be.recipe.services.executor
{
    /// <summary>
    /// <p>Java class for listRelationsItem complex type.
    /// 
    /// <p>The following schema fragment specifies the expected content contained within this class.
    /// 
    /// <pre>
    /// &lt;complexType name="listRelationsItem">
    ///   &lt;complexContent>
    ///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
    ///       &lt;sequence>
    ///         &lt;element name="patientId" type="{http://www.w3.org/2001/XMLSchema}string"/>
    ///         &lt;element name="patientFirstname" type="{http://www.w3.org/2001/XMLSchema}string"/>
    ///         &lt;element name="patientLastname" type="{http://www.w3.org/2001/XMLSchema}string"/>
    ///         &lt;element name="mandateHolderId" type="{http://www.w3.org/2001/XMLSchema}string"/>
    ///         &lt;element name="mandateHolderType" type="{http://www.w3.org/2001/XMLSchema}string"/>
    ///       &lt;/sequence>
    ///     &lt;/restriction>
    ///   &lt;/complexContent>
    /// &lt;/complexType>
    /// </pre>
    /// </summary>
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(namespace_ = "http:/services.recipe.be/executor")]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name = "listRelationsItem", propOrder = new string[] {
            "patientId",
            "patientFirstname",
            "patientLastname",
            "mandateHolderId",
            "mandateHolderType"})]
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(value = global::javax.xml.bind.annotation.XmlAccessType.FIELD)] 
    public class ListRelationsItem : global::java.lang.Object
    {
        // Required by the schema, so a null value here yields a document the service's schema will
        // reject; the setter itself does not check.
        [global::javax.xml.bind.annotation.XmlElementAttribute(required = true)]
        protected internal string patientId;
        // Required like patientId; an empty string still satisfies the schema while null does not.
        [global::javax.xml.bind.annotation.XmlElementAttribute(required = true)]
        protected internal string patientFirstname;
        // Required like the other patient fields; no trimming or validation happens in this class.
        [global::javax.xml.bind.annotation.XmlElementAttribute(required = true)]
        protected internal string patientLastname;
        // Required; identifies the mandate holder, which is distinct from the patient this item
        // describes.
        [global::javax.xml.bind.annotation.XmlElementAttribute(required = true)]
        protected internal string mandateHolderId;
        // The schema declares this element as a plain string, so the enum value is written in its
        // string form and an unknown text on reading cannot map to a constant.
        [global::javax.xml.bind.annotation.XmlElementAttribute(required = true)]
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name = "string")]

    protected internal global::be.recipe.services.core.MandateHolderType mandateHolderType;

    // JAXB needs a public no-argument constructor to build instances while unmarshalling; all
    // fields start as null.
    [global::IKVM.Attributes.LineNumberTable(52)]
        public ListRelationsItem()
        {
        }

        /// <summary>
        /// Gets the value of the patientId property.
        /// 
        /// <p>{@link Object } 
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(75)]
        public virtual string getPatientId()

        {
            return this.patientId;
        }

        /// <summary>
        /// Sets the value of the patientId property.
        /// 
        /// <p>{@link Object }
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 121, 162, 104 })]
        public virtual void setPatientId(string value)

        {
            // Stored as given with no null or format check, so required-field rules are only
            // enforced when the XML is produced or validated.
            this.patientId = value;
        }

        /// <summary>
        /// Gets the value of the patientFirstname property.
        /// 
        /// <p>{@link Object }
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(99)]
        public virtual string getPatientFirstname()

        {
            return this.patientFirstname;
        }

        /// <summary>
        /// Sets the value of the patientFirstname property.
        /// 
        /// <p>{@link Object }
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 115, 162, 104 })]
        public virtual void setPatientFirstname(string value)

        {
            this.patientFirstname = value;
        }

        /// <summary>
        /// Gets the value of the patientLastname property.
        /// 
        /// <p>{@link Object }
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(123)]
        public virtual string getPatientLastname()

        {
            return this.patientLastname;
        }

        /// <summary>
        /// Sets the value of the patientLastname property.
        /// 
        /// <p>{@link Object }
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 109, 162, 104 })]
        public virtual void setPatientLastname(string value)

        {
            this.patientLastname = value;
        }

        /// <summary>
        /// Gets the value of the mandateHolderId property.
        /// 
        /// <p>{@link Object }
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(147)]
        public virtual string getMandateHolderId()

        {
            return this.mandateHolderId;
        }

        /// <summary>
        /// Sets the value of the mandateHolderId property.
        /// 
        /// <p>{@link Object }
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 103, 162, 104 })]
        public virtual void setMandateHolderId(string value)

        {
            this.mandateHolderId = value;
        }

        /// <summary>
        /// Gets the value of the mandateHolderType property.
        /// 
        /// <p>{@link String }
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(171)]
        public virtual core.MandateHolderType getMandateHolderType()

        {
            return this.mandateHolderType;
        }

        /// <summary>
        /// Sets the value of the mandateHolderType property.
        /// 
        /// <p>{@link String }
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 97, 162, 104 })]
        public virtual void setMandateHolderType(core.MandateHolderType value)

        {
            // The enum reference is kept as is; a null leaves the required element unset.
            this.mandateHolderType = value;
        }
    }
}
