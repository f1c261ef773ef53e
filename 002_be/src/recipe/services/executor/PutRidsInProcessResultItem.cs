namespace be.recipe.services.executor
{
    using System;


    /// <summary>
    ///     <p>Java class for putRidsInProcessResultItem complex type.
    ///     
    ///     <p>The following schema fragment specifies the expected content contained within this class.
    ///     
    ///     <pre>
    /// &lt;complexType name="putRidsInProcessResultItem">
    ///   &lt;complexContent>
    ///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
    ///       &lt;sequence>
    ///         &lt;element name="rid" type="{http://www.w3.org/2001/XMLSchema}string"/>
    ///         &lt;element name="prescriptionStatus" type="{http://services.recipe.be/core}prescriptionStatus"/>
    ///         &lt;element name="statusUpdater" type="{http://www.w3.org/2001/XMLSchema}string" minOccurs="0"/>
    ///       &lt;/sequence>
    ///     &lt;/restriction>
    ///   &lt;/complexContent>
    /// &lt;/complexType>
    ///     </pre>
    /// 
    ///     
    /// </summary>
    [javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http:/services.recipe.be/executor" })]
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "putRidsInProcessResultItem", "propOrder", new object[] { (byte)91, "rid", "prescriptionStatus", "statusUpdater" } })]
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    public class PutRidsInProcessResultItem : java.lang.Object
    {
        /// <summary>
        /// Gets the value of the rid property.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     <see cref="T:java.lang.String">
        ///     String
        ///     </see>
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)66)]
        public virtual string getRid()
        {
            // Null until it is set or unmarshalled, even though the field is marked required.
            return this.rid;
        }

        /// <summary>
        /// Gets the value of the prescriptionStatus property.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     <see cref="T:be.recipe.services.core.PrescriptionStatus">
        ///     PrescriptionStatus
        ///     </see>
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)90)]
        public virtual global::be.recipe.services.core.PrescriptionStatus getPrescriptionStatus()
        {
            // May be null if it was never set, even though the field is marked required.
            return this.prescriptionStatus;
        }

        /// <summary>
        /// Gets the value of the statusUpdater property.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     <see cref="T:java.lang.String">
        ///     String
        ///     </see>
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)114)]
        public virtual string getStatusUpdater()
        {
            // May be null, because the schema makes statusUpdater optional.
            return this.statusUpdater;
        }

        // JAXB needs this public no-argument constructor; all three fields start out null.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)48)]
        public PutRidsInProcessResultItem()
        {
        }

        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
            {
                (byte)159, (byte)123, (byte)130, (byte)104
            })]
        public virtual void setRid(string value)
        {
            // Stored as given, with no check.
            this.rid = value;
        }

        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
            {
                (byte)159, (byte)117, (byte)130, (byte)104
            })]
        public virtual void setPrescriptionStatus(global::be.recipe.services.core.PrescriptionStatus value)
        {
            // Null is accepted here, despite the required flag.
            this.prescriptionStatus = value;
        }

        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
            {
                (byte)159, (byte)111, (byte)130, (byte)104
            })]
        public virtual void setStatusUpdater(string value)
        {
            // Null means the element is left out when marshalled.
            this.statusUpdater = value;
        }

        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
        protected internal string rid;

        // The status is written in XML as a string, as the XmlSchemaType attribute shows.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true }), javax.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "string" })]
        protected internal global::be.recipe.services.core.PrescriptionStatus prescriptionStatus;
        protected internal string statusUpdater;
    }
}
