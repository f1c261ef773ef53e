namespace be.recipe.services.core;

/// <summary>
/// The report holds a single repeating element, violation.
/// </summary>
[global::javax.xml.bind.annotation.XmlTypeAttribute(name = "ValidationReport", propOrder = new string[] {"violation"})] 
[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
public class ValidationReport : object {

    // Holds ValidationReport.Violation items. It stays null until getViolation is first called.
    [global::IKVM.Attributes.Signature("Ljava/util/List<Lbe/recipe/services/core/ValidationReport$Violation;>;")]
    protected internal global::java.util.List violation;

    /// <summary>
    /// Gets the value of the violation property.
    /// 
    /// <p>
    /// This accessor method returns a reference to the live list,
    /// not a snapshot. Therefore any modification you make to the
    /// returned list will be present inside the JAXB object.
    /// This is why there is not a &lt;CODE&gt;set&lt;/CODE&gt; method for the violation property.
    /// 
    /// <p>
    /// For example, to add a new item, do as follows:
    /// <pre>
    ///    getViolation().add(newItem);
    /// </pre>
    /// 
    /// 
    /// <p>
    /// Objects of the following type(s) are allowed in the list
    /// {@link ValidationReport.Violation }
    /// 
    /// 
    /// </summary>
    /// <returns>
    ///     The value of the violation property.
    /// </returns>
    public virtual global::java.util.List getViolation() {
        // The list is created lazily, so callers always get a live list they can add to.
        if (this.violation == null)
        {
            this.violation = new global::java.util.ArrayList();
        }
        return this.violation;
    }

    public ValidationReport()
        : base() {
    }

    /// <summary>
    /// Spezielles Getter für Violation List.
    /// </summary>
    ///
    /// <returns>
    ///     Liste von Violation.
    /// </returns>
    public virtual global::java.util.List getViolations() {
        // This alias returns the same live list as getViolation. A change made through either name
        // is seen by the other.
        return this.getViolation();
    }

    // An empty name means the type is anonymous and nested inside its element in the schema. An
    // empty propOrder imposes no element order.
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name = "", propOrder = new string[] {})]
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    public class Violation : object {
    
    // name, propertyPath, usecase and value are marked required. translations is optional.
    [global::javax.xml.bind.annotation.XmlElementAttribute(required = true)]
    protected internal string name;
    [global::javax.xml.bind.annotation.XmlElementAttribute(required = true)]
    protected internal string propertyPath;
    [global::javax.xml.bind.annotation.XmlElementAttribute(required = true)]
    protected internal string usecase;
    [global::javax.xml.bind.annotation.XmlElementAttribute(required = true)]
    protected internal string value;
    // This field may be null, unlike the lists, which are created on demand. Check it before
    // calling getMessages on it.
    protected internal be.recipe.services.core.ValidationReport.Violation.Translations translations;

    // Holds the translated texts of one violation.
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name = "", propOrder = new string[] {"message"})] 
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    public class Translations : object {

        // Holds LocalisedString items. It stays null until getMessage is first called.
        [global::javax.xml.bind.annotation.XmlElementAttribute(required = true)]
        protected internal global::java.util.List message;

        /// <summary>
        /// Gets the value of the message property.
        /// 
        /// <p>
        /// This accessor method returns a reference to the live list,
        /// not a snapshot. Therefore any modification you make to the
        /// returned list will be present inside the JAXB object.
        /// This is why there is not a &lt;CODE&gt;set&lt;/CODE&gt; method for the message property.
        /// 
        /// <p>
        /// For example, to add a new item, do as follows:
        /// <pre>
        ///    getMessage().add(newItem);
        /// </pre>
        /// 
        /// 
        /// <p>
        /// Objects of the following type(s) are allowed in the list
        /// {@link LocalisedString }
        /// 
        /// 
        /// </summary>
        /// <returns>
        ///     The value of the message property.
        /// </returns>
        public virtual global::java.util.List getMessage() {
            // The list is created lazily, so callers always get a live list they can add to.
            if (this.message == null)
            {
                this.message = new global::java.util.ArrayList();
            }
            return this.message;
        }

        public Translations()
            : base() {
        }

        /// <summary>
        /// Spezielles Getter für LocalisedString List.
        /// </summary>
        ///
        /// <returns>
        ///     Liste von LocalisedString.
        /// </returns>
        public virtual global::java.util.List getMessages() {
            // This alias returns the same live list as getMessage.
            return this.getMessage();
        }
    }

    public Violation()
        : base() {
    }

    /// <summary>
    /// Gets the value of the name property.
    /// </summary>
    ///
    /// <returns>
    ///     possible object is
    ///     {@link String }
    ///     
    /// </returns>
    public virtual string getName() {
        return this.name;
    }

    /// <summary>
    /// Sets the value of the name property.
    /// </summary>
    ///
    /// <param name="value">
    ///     allowed object is
    ///     {@link String }
    ///     
    /// </param>
    public virtual void setName(string value) {
        this.name = value;
    }

    /// <summary>
    /// Gets the value of the propertyPath property.
    /// </summary>
    ///
    /// <returns>
    ///     possible object is
    ///     {@link String }
    ///     
    /// </returns>
    public virtual string getPropertyPath() {
        return this.propertyPath;
    }

    /// <summary>
    /// Sets the value of the propertyPath property.
    /// </summary>
    ///
    /// <param name="value">
    ///     allowed object is
    ///     {@link String }
    ///     
    /// </param>
    public virtual void setPropertyPath(string value) {
        this.propertyPath = value;
    }

    /// <summary>
    /// Gets the value of the usecase property.
    /// </summary>
    ///
    /// <returns>
    ///     possible object is
    ///     {@link String }
    ///     
    /// </returns>
    public virtual string getUsecase() {
        return this.usecase;
    }

    /// <summary>
    /// Sets the value of the usecase property.
    /// </summary>
    ///
    /// <param name="value">
    ///     allowed object is
    ///     {@link String }
    ///     
    /// </param>
    public virtual void setUsecase(string value) {
        this.usecase = value;
    }

    /// <summary>
    /// Gets the value of the value property.
    /// </summary>
    ///
    /// <returns>
    ///     possible object is
    ///     {@link String }
    ///     
    /// </returns>
    public virtual string getValue() {
        return this.value;
    }

    /// <summary>
    /// Sets the value of the value property.
    /// </summary>
    ///
    /// <param name="value">
    ///     allowed object is
    ///     {@link String }
    ///     
    /// </param>
    public virtual void setValue(string value) {
        this.value = value;
    }

    /// <summary>
    /// Gets the value of the translations property.
    /// </summary>
    ///
    /// <returns>
    ///     possible object is
    ///     {@link ValidationReport.Violation.Translations }
    ///     
    /// </returns>
    public virtual be.recipe.services.core.ValidationReport.Violation.Translations getTranslations() {
        // Returns null when the violation carried no translations element.
        return this.translations;
    }

    /// <summary>
    /// Sets the value of the translations property.
    /// </summary>
    ///
    /// <param name="value">
    ///     allowed object is
    ///     {@link ValidationReport.Violation.Translations }
    ///     
    /// </param>
    public virtual void setTranslations(be.recipe.services.core.ValidationReport.Violation.Translations value) {
        this.translations = value;
    }
    }
}
