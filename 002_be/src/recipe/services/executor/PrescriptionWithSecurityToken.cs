namespace be.recipe.services.executor
{
    using System;
    using java.util;


    /// <summary>
    /// <p>Java class for prescriptionWithSecurityToken complex type.
    /// 
    /// <p>The following schema fragment specifies the expected content contained within this class.
    /// 
    /// <pre>
    /// &lt;complexType name="prescriptionWithSecurityToken">
    ///   &lt;complexContent>
    ///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
    ///       &lt;sequence>
    ///         &lt;element name="creationDate" type="{http://www.w3.org/2001/XMLSchema}dateTime"/>
    ///         &lt;element name="rid" type="{http://www.w3.org/2001/XMLSchema}string"/>
    ///         &lt;element name="feedbackRequested" type="{http://www.w3.org/2001/XMLSchema}boolean"/>
    ///         &lt;element name="encryptionKeyId" type="{http://www.w3.org/2001/XMLSchema}string"/>
    ///         &lt;element name="prescriptionSealed" type="{http://www.w3.org/2001/XMLSchema}base64Binary"/>
    ///         &lt;element name="prescriptionType" type="{http://www.w3.org/2001/XMLSchema}string"/>
    ///         &lt;element name="patientId" type="{http://services.recipe.be/commons}id"/>
    ///         &lt;element name="prescriberId" type="{http://services.recipe.be/commons}id"/>
    ///         &lt;element name="securityToken" type="{http://www.w3.org/2001/XMLSchema}base64Binary"/>
    ///         &lt;element name="properties" type="{http:/services.recipe.be/executor}properties"/>
    ///       &lt;/sequence>
    ///       &lt;attribute name="id" type="{http://www.w3.org/2001/XMLSchema}ID" />
    ///     &lt;/restriction>
    ///   &lt;/complexContent>
    /// &lt;/complexType>
    /// </pre>
    /// 
    /// 
    /// </summary>
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "", "propOrder", new object[] { (byte)91, "creationDate", "rid", "feedbackRequested", "encryptionKeyId", "prescriptionSealed", "prescriptionType", "patientId", "prescriberId", "securityToken", "properties" } })]
    [javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "name", "prescriptionWithSecurityToken", "namespace", "http:/services.recipe.be/executor" })]
    public class PrescriptionWithSecurityToken : java.lang.Object
    {
        /// <summary>
        /// Gets the value of the prescriptionSealed property.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     byte[]
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)189)]
        public virtual byte[] getPrescriptionSealed()
        {
            // Returns the stored array itself, not a copy, so changes made by a caller show up in
            // this object and in anything marshalled from it later.
            return this.prescriptionSealed;
        }

        /// <summary>
        /// Gets the value of the patientId property.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     <see cref="T:be.recipe.services.executor.ID">
        ///     ID
        ///     </see>
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)236)]
        public virtual global::be.recipe.services.executor.ID getPatientId()
        {
            // Returns the stored ID object itself, so a caller who edits it changes this
            // prescription's patient identifier.
            return this.patientId;
        }

        /// <summary>
        /// Gets the value of the prescriberId property.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     <see cref="T:be.recipe.services.executor.ID">
        ///     ID
        ///     </see>
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)260)]
        public virtual global::be.recipe.services.executor.ID getPrescriberId()
        {
            // Returns the stored ID object itself, so edits made through it change this
            // prescription's prescriber identifier.
            return this.prescriberId;
        }

        /// <summary>
        /// Gets the value of the securityToken property.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     byte[]
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)283)]
        public virtual byte[] getSecurityToken()
        {
            // Returns the stored token array itself, not a copy, so changes by a caller go
            // straight into the next marshalled message.
            return this.securityToken;
        }

        // JAXB needs this public no-argument constructor to build the object while unmarshalling;
        // every field starts out null.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)66)]
        public PrescriptionWithSecurityToken()
        {
        }

        /// <summary>
        /// Sets the value of the prescriptionSealed property.
        /// </summary>
        ///
        /// <param name="value">
        ///     allowed object is
        ///     byte[]
        /// </param>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
            {
                (byte)159, (byte)92, (byte)66, (byte)104
            })]
        public virtual void setPrescriptionSealed(byte[] value)
        {
            // Stores the caller's array as given, with no copy and no null check, so later changes
            // to that array show up here.
            this.prescriptionSealed = value;
        }

        /// <summary>
        /// Gets the value of the creationDate property.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     {@link Calendar }
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)94)]
        public virtual Calendar getCreationDate()
        {
            // Null until it is set or unmarshalled; the field's adapter turns it to and from the
            // text of an XML dateTime.
            return this.creationDate;
        }

        /// <summary>
        /// Sets the value of the creationDate property.
        /// </summary>
        ///
        /// <param name="value">
        ///     allowed object is
        ///     {@link Calendar }
        /// </param>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
            {
                (byte)159, (byte)116, (byte)130, (byte)104
            })]
        public virtual void setCreationDate(Calendar value)
        {
            // Null is accepted; the field then has no value, even though the schema lists
            // creationDate as a plain element.
            this.creationDate = value;
        }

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
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)118)]
        public virtual string getRid()
        {
            // Null until it is set or unmarshalled, although the field is marked required for
            // JAXB.
            return this.rid;
        }

        /// <summary>
        /// Sets the value of the rid property.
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
                (byte)159, (byte)110, (byte)130, (byte)104
            })]
        public virtual void setRid(string value)
        {
            // Null is accepted here; the field's required flag is only applied by JAXB when it
            // marshals or validates.
            this.rid = value;
        }

        /// <summary>
        /// Gets the value of the feedbackRequested property.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     <see cref="T:java.lang.Boolean">
        ///     Boolean
        ///     </see>
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)142)]
        public virtual global::java.lang.Boolean isFeedbackRequested()
        {
            // Returns a boxed Boolean, so the result may be null; unboxing it without a check can
            // throw.
            return this.feedbackRequested;
        }

        /// <summary>
        /// Sets the value of the feedbackRequested property.
        /// </summary>
        ///
        /// <param name="value">
        ///     allowed object is
        ///     <see cref="T:java.lang.Boolean">
        ///     Boolean
        ///     </see>
        /// </param>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
            {
                (byte)159, (byte)104, (byte)130, (byte)104
            })]
        public virtual void setFeedbackRequested(global::java.lang.Boolean value)
        {
            // A null value leaves the flag unset, which is not the same as false.
            this.feedbackRequested = value;
        }

        /// <summary>
        /// Gets the value of the encryptionKeyId property.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     <see cref="T:java.lang.String">
        ///     String
        ///     </see>
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)166)]
        public virtual string getEncryptionKeyId()
        {
            // Null until it is set or unmarshalled; this setter checks nothing.
            return this.encryptionKeyId;
        }

        /// <summary>
        /// Sets the value of the encryptionKeyId property.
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
                (byte)159, (byte)98, (byte)130, (byte)104
            })]
        public virtual void setEncryptionKeyId(string value)
        {
            // Stored as given, with no check on format or length.
            this.encryptionKeyId = value;
        }

        /// <summary>
        /// Gets the value of the prescriptionType property.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     <see cref="T:java.lang.String">
        ///     String
        ///     </see>
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)212)]
        public virtual string getPrescriptionType()
        {
            // Null until it is set or unmarshalled.
            return this.prescriptionType;
        }

        /// <summary>
        /// Sets the value of the prescriptionType property.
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
                (byte)159, (byte)86, (byte)66, (byte)104
            })]
        public virtual void setPrescriptionType(string value)
        {
            // Stored as given; nothing here checks it against a fixed list of types.
            this.prescriptionType = value;
        }

        /// <summary>
        /// Sets the value of the patientId property.
        /// </summary>
        ///
        /// <param name="value">
        ///     allowed object is
        ///     <see cref="T:be.recipe.services.executor.ID">
        ///     ID
        ///     </see>
        /// </param>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
            {
                (byte)159, (byte)80, (byte)66, (byte)104
            })]
        public virtual void setPatientId(global::be.recipe.services.executor.ID value)
        {
            // Stores the reference, not a copy, so later changes to the passed ID also change this
            // object.
            this.patientId = value;
        }

        /// <summary>
        /// Sets the value of the prescriberId property.
        /// </summary>
        ///
        /// <param name="value">
        ///     allowed object is
        ///     <see cref="T:be.recipe.services.executor.ID">
        ///     ID
        ///     </see>
        /// </param>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
            {
                (byte)159, (byte)74, (byte)66, (byte)104
            })]
        public virtual void setPrescriberId(global::be.recipe.services.executor.ID value)
        {
            // Stores the reference, not a copy, so later changes to the passed ID also change this
            // object.
            this.prescriberId = value;
        }

        /// <summary>
        /// Sets the value of the securityToken property.
        /// </summary>
        ///
        /// <param name="value">
        ///     allowed object is
        ///     byte[]
        /// </param>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
            {
                (byte)159, (byte)69, (byte)130, (byte)104
            })]
        public virtual void setSecurityToken(byte[] value)
        {
            // Stores the caller's array as given, with no copy and no null check.
            this.securityToken = value;
        }

        /// <summary>
        /// Gets the value of the properties property.
        /// </summary>
        ///
        /// <returns>
        ///     possible object is
        ///     <see cref="T:be.recipe.services.executor.Properties">
        ///     Properties
        ///     </see>
        /// </returns>
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)306)]
        public virtual global::be.recipe.services.executor.Properties getProperties()
        {
            // May return null, because unlike Properties.getProperty this getter creates nothing
            // when the value is absent.
            return this.properties;
        }

        /// <summary>
        /// Sets the value of the properties property.
        /// </summary>
        ///
        /// <param name="value">
        ///     allowed object is
        ///     <see cref="T:be.recipe.services.executor.Properties">
        ///     Properties
        ///     </see>
        /// </param>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
            {
                (byte)159, (byte)63, (byte)130, (byte)104
            })]
        public virtual void setProperties(global::be.recipe.services.executor.Properties value)
        {
            // Stores the reference; a null value leaves the properties element unset.
            this.properties = value;
        }


        // Value of the XML id attribute, not a child element; the field is mapped with
        // XmlAttribute.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)330)]
        public virtual string getId()
        {
            return this.id;
        }

        // Stored as given; the schema types the attribute as xs:ID, so the value should be unique
        // within its document, but nothing here checks that.
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
            {
                (byte)159, (byte)57, (byte)130, (byte)104
            })]
        public virtual void setId(string value)
        {
            // Sets the XML id attribute, not a child element.
            this.id = value;
        }


        // Same value as isFeedbackRequested, given a get prefix as well so callers can use either
        // name.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)346)]
        public virtual global::java.lang.Boolean getFeedbackRequested()
        {
            // May be null, just like isFeedbackRequested.
            return this.feedbackRequested;
        }

        // Marshalled as a string through the adapter named on the field, with the XML schema type
        // dateTime.
        [javax.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lbe/recipe/common/util/CalendarAdapter, recipe-kmehr-business-connector-recipe-net472, Version=4/8/2/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } })]
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" } })]
        [javax.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "dateTime" })]
        protected internal java.util.Calendar creationDate;
        // Only this element carries required in its attribute, but the schema fragment lists every
        // element of the sequence.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
        protected internal string rid;
        protected internal java.lang.Boolean feedbackRequested;
        protected internal string encryptionKeyId;
        protected internal byte[] prescriptionSealed;
        protected internal string prescriptionType;
        protected internal global::be.recipe.services.executor.ID patientId;
        protected internal global::be.recipe.services.executor.ID prescriberId;
        protected internal byte[] securityToken;
        protected internal global::be.recipe.services.executor.Properties properties;
        // Mapped as an XML attribute, so it is not part of propOrder.
        [javax.xml.bind.annotation.XmlAttributeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "id" })]
        protected internal string id;
    }
}
