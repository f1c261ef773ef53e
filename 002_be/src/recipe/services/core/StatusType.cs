namespace be.recipe.services.core;

/// <summary>
/// propOrder fixes the element sequence, and each entry must name a field of this class. Only code
/// is required.
/// </summary>
[global::javax.xml.bind.annotation.XmlTypeAttribute(name = "StatusType", propOrder = new string[] {"code", "validationReport", "messageCode", "messages", "statusUpdater", "prescriptionStatus"})] 
[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
public class StatusType : object {

    // required marks code as mandatory in the binding. The setter still accepts null.
    [global::javax.xml.bind.annotation.XmlElementAttribute(required = true)]
    protected internal string code;
    // On the wire the element is named "ValidationReport" with a capital V. propOrder still refers
    // to it by the field name.
    [global::javax.xml.bind.annotation.XmlElementAttribute(name = "ValidationReport")]
    protected internal be.recipe.services.core.ValidationReport validationReport;
    protected internal string messageCode;
    // This list holds LocalisedString items and has no setter. JAXB fills it through the field,
    // and callers change it through getMessages.
    [global::IKVM.Attributes.Signature("Ljava/util/List<Lbe/recipe/services/core/LocalisedString;>;")]
    protected internal global::java.util.List messages;
    protected internal string statusUpdater;
    protected internal string prescriptionStatus;

    /// <summary>
    /// Gets the value of the code property.
    /// </summary>
    ///
    /// <returns>
    ///     possible object is
    ///     {@link String }
    ///     
    /// </returns>
    public virtual string getCode() {
        return this.code;
    }

    /// <summary>
    /// Gets the value of the messages property.
    /// 
    /// <p>
    /// This accessor method returns a reference to the live list,
    /// not a snapshot. Therefore any modification you make to the
    /// returned list will be present inside the JAXB object.
    /// This is why there is not a &lt;CODE&gt;set&lt;/CODE&gt; method for the messages property.
    /// 
    /// <p>
    /// For example, to add a new item, do as follows:
    /// <pre>
    ///    getMessages().add(newItem);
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
    ///     The value of the messages property.
    /// </returns>
    public virtual global::java.util.List getMessages() {
        // The list is created lazily, so callers never get null and can add items directly. Simply
        // reading it on a status without messages leaves an empty list behind, and an empty list
        // marshals as no elements.
        if (this.messages == null)
        {
            this.messages = new global::java.util.ArrayList();
        }
        return this.messages;
    }

    /// <summary>
    /// Gets the value of the validationReport property.
    /// </summary>
    ///
    /// <returns>
    ///     possible object is
    ///     {@link ValidationReport }
    ///     
    /// </returns>
    public virtual be.recipe.services.core.ValidationReport getValidationReport() {
        return this.validationReport;
    }

    /// <summary>
    /// Gets the value of the messageCode property.
    /// </summary>
    ///
    /// <returns>
    ///     possible object is
    ///     {@link String }
    ///     
    /// </returns>
    public virtual string getMessageCode() {
        return this.messageCode;
    }

    /// <summary>
    /// Gets the value of the statusUpdater property.
    /// </summary>
    ///
    /// <returns>
    ///     possible object is
    ///     {@link String }
    ///     
    /// </returns>
    public virtual string getStatusUpdater() {
        return this.statusUpdater;
    }

    /// <summary>
    /// Gets the value of the prescriptionStatus property.
    /// </summary>
    ///
    /// <returns>
    ///     possible object is
    ///     {@link String }
    ///     
    /// </returns>
    public virtual string getPrescriptionStatus() {
        return this.prescriptionStatus;
    }

    // JAXB needs a public no-argument constructor to create instances while unmarshalling.
    public StatusType()
        : base() {
    }

    /// <summary>
    /// Sets the value of the code property.
    /// </summary>
    ///
    /// <param name="value">
    ///     allowed object is
    ///     {@link String }
    ///     
    /// </param>
    public virtual void setCode(string value) {
        this.code = value;
    }

    /// <summary>
    /// Sets the value of the validationReport property.
    /// </summary>
    ///
    /// <param name="value">
    ///     allowed object is
    ///     {@link ValidationReport }
    ///     
    /// </param>
    public virtual void setValidationReport(be.recipe.services.core.ValidationReport value) {
        this.validationReport = value;
    }

    /// <summary>
    /// Sets the value of the messageCode property.
    /// </summary>
    ///
    /// <param name="value">
    ///     allowed object is
    ///     {@link String }
    ///     
    /// </param>
    public virtual void setMessageCode(string value) {
        this.messageCode = value;
    }

    /// <summary>
    /// Sets the value of the statusUpdater property.
    /// </summary>
    ///
    /// <param name="value">
    ///     allowed object is
    ///     {@link String }
    ///     
    /// </param>
    public virtual void setStatusUpdater(string value) {
        this.statusUpdater = value;
    }

    /// <summary>
    /// Sets the value of the prescriptionStatus property.
    /// </summary>
    ///
    /// <param name="value">
    ///     allowed object is
    ///     {@link String }
    ///     
    /// </param>
    public virtual void setPrescriptionStatus(string value) {
        this.prescriptionStatus = value;
    }
}
