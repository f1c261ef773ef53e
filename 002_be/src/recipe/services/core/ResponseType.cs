namespace be.recipe.services.core;

using System;

// XmlSeeAlso makes a JAXB context built from ResponseType also bind every result subclass listed
// here. A new result type that extends ResponseType must be added to this list, or it will not be
// bound when only the base class is registered.
[global::javax.xml.bind.annotation.XmlSeeAlsoAttribute(new global::System.Type[] {
    typeof(global::be.recipe.services.executor.CreateFeedbackResult),
    typeof(global::be.recipe.services.executor.GetPrescriptionForExecutorResult),
    typeof(global::be.recipe.services.executor.GetPrescriptionForExecutorResultSealed),
    typeof(global::be.recipe.services.executor.ListOpenPrescriptionsResult),
    typeof(global::be.recipe.services.executor.ListNotificationsResult),
    typeof(global::be.recipe.services.executor.MarkAsArchivedResult),
    typeof(global::be.recipe.services.executor.MarkAsDeliveredResult),
    typeof(global::be.recipe.services.executor.MarkAsUndeliveredResult),
    typeof(global::be.recipe.services.executor.RevokePrescriptionResult),
    typeof(global::be.recipe.services.executor.ListReservationsResult),
    typeof(global::be.recipe.services.executor.ListRidsInProcessResult),
    typeof(global::be.recipe.services.executor.PutRidsInProcessResult),
    typeof(global::be.recipe.services.executor.GetPrescriptionStatusResult),
    typeof(global::be.recipe.services.executor.ListRidsHistoryResult),
    typeof(global::be.recipe.services.executor.ListRelationsResult),
    typeof(global::be.recipe.services.executor.GetOpenPrescriptionForExecutor),
    typeof(global::be.recipe.services.patient.GetVisionResult),
    typeof(global::be.recipe.services.patient.GetPrescriptionStatusResult),
    typeof(global::be.recipe.services.patient.ListOpenRidsResult),
    typeof(global::be.recipe.services.patient.RevokePrescriptionResult),
    typeof(global::be.recipe.services.patient.GetPrescriptionForPatientResult),
    typeof(global::be.recipe.services.patient.ListPatientPrescriptionsResult),
    typeof(global::be.recipe.services.patient.PutVisionResult),
    typeof(global::be.recipe.services.patient.CreateReservationResult),
    typeof(global::be.recipe.services.patient.GetOpenPrescriptionForPatient),
    typeof(global::be.recipe.services.prescriber.CreatePrescriptionResult),
    typeof(global::be.recipe.services.prescriber.GetPrescriptionForPrescriberResult),
    typeof(global::be.recipe.services.prescriber.ListFeedbacksResult),
    typeof(global::be.recipe.services.prescriber.RevokePrescriptionResult),
    typeof(global::be.recipe.services.prescriber.SendNotificationResult),
    typeof(global::be.recipe.services.prescriber.UpdateFeedbackFlagResult),
    typeof(global::be.recipe.services.prescriber.GetPrescriptionStatusResult),
    typeof(global::be.recipe.services.prescriber.ListRidsHistoryResult),
    typeof(global::be.recipe.services.prescriber.ListPrescriptionsResult),
    typeof(global::be.recipe.services.prescriber.PutVisionResult),
    typeof(global::be.recipe.services.prescriber.ListOpenRidsResult),
    typeof(global::be.recipe.services.prescriber.ValidationPropertiesResult),
    typeof(global::be.recipe.services.core.VoidResult)})]
[global::javax.xml.bind.annotation.XmlTypeAttribute(name = "ResponseType", propOrder = new string[] {"status", "responseStatus"})] 
[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
public class ResponseType : object {
    
    // id is an XML attribute, so it is left out of propOrder. status and responseStatus are
    // elements and are written in that order.
    [global::javax.xml.bind.annotation.XmlAttributeAttribute(name = "id")]
    protected internal string id;

    // JAXB needs a public no-argument constructor to create instances while unmarshalling.
    public ResponseType()
        : base() {
    }
    
    /// <summary>
    /// Gets the value of the status property.
    /// </summary>
    ///
    /// <returns>
    ///     possible object is
    ///     {@link StatusType }
    ///     
    /// </returns>
    public virtual global::be.recipe.services.core.StatusType getStatus() {
        // Returns null when the response carried no status element.
        return this.status;
    }

    /// <summary>
    /// Sets the value of the status property.
    /// </summary>
    ///
    /// <param name="value">
    ///     allowed object is
    ///     {@link StatusType }
    ///     
    /// </param>
    public virtual void setStatus(global::be.recipe.services.core.StatusType value) {
        this.status = value;
    }

    /// <summary>
    /// Gets the value of the responseStatus property.
    /// </summary>
    ///
    /// <returns>
    ///     possible object is
    ///     {@link String }
    ///     
    /// </returns>
    public virtual string getResponseStatus() {
        return this.responseStatus;
    }

    /// <summary>
    /// Sets the value of the responseStatus property.
    /// </summary>
    ///
    /// <param name="value">
    ///     allowed object is
    ///     {@link String }
    ///     
    /// </param>
    public virtual void setResponseStatus(string value) {
        this.responseStatus = value;
    }

    /// <summary>
    /// Gets the value of the id property.
    /// </summary>
    ///
    /// <returns>
    ///     possible object is
    ///     {@link String }
    ///     
    /// </returns>
    public virtual string getId() {
        return this.id;
    }

    /// <summary>
    /// Sets the value of the id property.
    /// </summary>
    ///
    /// <param name="value">
    ///     allowed object is
    ///     {@link String }
    ///     
    /// </param>
    public virtual void setId(string value) {
        this.id = value;
    }

    // With field access, JAXB reads and writes these fields directly and bypasses the getters and
    // setters. The propOrder names must match these field names exactly, so a field cannot be
    // renamed on its own.
    protected internal be.recipe.services.core.StatusType status;

    protected internal string responseStatus;
}
