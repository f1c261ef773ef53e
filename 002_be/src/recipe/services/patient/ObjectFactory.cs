/*
 * Builds the XML binding objects for one service namespace: empty instances of each payload class,
 * and JAXBElement wrappers that pair a payload with the qualified element name it is written
 * under. The static constructor fills 41 static QName fields once. Each one-argument create method
 * reads exactly one of those fields, so the names and the XmlElementDecl attributes must agree
 * character for character. The names fall into ten groups: a base element plus Param, Response and
 * Result elements, with listOpenRids adding a fifth for its result item. The class keeps no
 * instance state, so any instance serves any number of calls.
 */
namespace be.recipe.services.patient;

using System;
using global::IKVM.Attributes;
using global::IKVM.Runtime;
using global::javax.xml.bind;
using global::javax.xml.bind.annotation;
using global::javax.xml.@namespace;

/// <summary>
/// XmlRegistry lets JAXB treat this class as the registry it scans for XmlElementDecl factory
/// methods. Without it, the element names declared below are not bound to their classes. The object
/// array carries the annotation in the form the Java side reads.
/// </summary>
[XmlRegistry(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRegistry;" })]
public class ObjectFactory : global::java.lang.Object
{
    
    
// Name of the getVision element. Like every QName field here, it is assigned once in the static
// constructor and read by a single wrapping method. The attribute records Java modifiers private,
// static and final. In C# it is a plain static field.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _GetVision_QNAME;
    
    
// Name of getVisionParam, the parameter element of the getVision group. Only the Param suffix
// separates it from the base name, so a slip in the local part would bind the wrong class.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _GetVisionParam_QNAME;
    
    
// Name of getVisionResponse. It is read only by createGetVisionResponse(GetVisionResponse) when
// that method wraps a response payload.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _GetVisionResponse_QNAME;
    
    
// Name of getVisionResult, the fourth and last name of the getVision group.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _GetVisionResult_QNAME;
    
    
// Name of getPrescriptionStatus, which opens the second group. As before, it has Param, Response
// and Result companions declared in the same order as in the static constructor.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _GetPrescriptionStatus_QNAME;
    
    
// Name of getPrescriptionStatusParam. It is read by createGetPrescriptionStatusParam when that
// method wraps a parameter object.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _GetPrescriptionStatusParam_QNAME;
    
    
// Name of getPrescriptionStatusResponse. It is used when a response payload must be written as a
// top-level element.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _GetPrescriptionStatusResponse_QNAME;
    
    
// Name of getPrescriptionStatusResult, which closes the prescription-status group.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _GetPrescriptionStatusResult_QNAME;
    
    
// Name of listOpenRids. This group is the only one with five names, because it adds an item
// element after the result.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _ListOpenRids_QNAME;
    
    
// Name of listOpenRidsParam. It is read only by the matching wrapping overload.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _ListOpenRidsParam_QNAME;
    
    
// Name of listOpenRidsResponse. Keep its local part in step with the XmlElementDecl on
// createListOpenRidsResponse.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _ListOpenRidsResponse_QNAME;
    
    
// Name of listOpenRidsResult. It wraps the result object, not the individual entries; those use
// the item name that follows.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _ListOpenRidsResult_QNAME;
    
    
// Name of listOpenRidsResultItem. This is the extra element that gives the listOpenRids group its
// fifth name, and it is the only Item name in the file.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _ListOpenRidsResultItem_QNAME;
    
    
// Name of revokePrescription, which starts the revoke group.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _RevokePrescription_QNAME;
    
    
// Name of revokePrescriptionParam. It is read by
// createRevokePrescriptionParam(RevokePrescriptionParam).
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _RevokePrescriptionParam_QNAME;
    
    
// Name of revokePrescriptionResponse. It is read by the matching one-argument create method.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _RevokePrescriptionResponse_QNAME;
    
    
// Name of revokePrescriptionResult, the last name of the revoke group.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _RevokePrescriptionResult_QNAME;
    
    
// Name of getPrescriptionForPatient, which starts a group whose Result class also has a nested
// Reservation type.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _GetPrescriptionForPatient_QNAME;
    
    
// Name of getPrescriptionForPatientParam. It is used only for wrapping the parameter payload.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _GetPrescriptionForPatientParam_QNAME;
    
    
// Name of getPrescriptionForPatientResponse. It is read by the response-wrapping overload.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _GetPrescriptionForPatientResponse_QNAME;
    
    
// Name of getPrescriptionForPatientResult. The payload class it pairs with also has a no-argument
// create method earlier in the file.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _GetPrescriptionForPatientResult_QNAME;
    
    
// Name of listPatientPrescription, with no plural s. The Param and Result names of this group do
// carry the s, so copy each local part exactly rather than deriving it from another.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _ListPatientPrescription_QNAME;
    
    
// Name of listPatientPrescriptionsParam, with the plural s. It differs in that s from the base and
// Response names of its group.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _ListPatientPrescriptionsParam_QNAME;
    
    
// Name of listPatientPrescriptionResponse, singular like the base name of the group.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _ListPatientPrescriptionResponse_QNAME;
    
    
// Name of listPatientPrescriptionsResult, plural like the Param name. The field name mirrors that
// spelling.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _ListPatientPrescriptionsResult_QNAME;
    
    
// Name of putVision, the write-side counterpart group to getVision in the element list.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _PutVision_QNAME;
    
    
// Name of putVisionParam. It is read only by createPutVisionParam(PutVisionParam).
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _PutVisionParam_QNAME;
    
    
// Name of putVisionResponse. It is used when that response is wrapped as a top-level element.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _PutVisionResponse_QNAME;
    
    
// Name of putVisionResult, which ends the putVision group.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _PutVisionResult_QNAME;
    
    
// Name of createReservation. Its wrapping method is called createCreateReservation, because every
// factory method prefixes create to the class name.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _CreateReservation_QNAME;
    
    
// Name of createReservationParam. It is read by createCreateReservationParam.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _CreateReservationParam_QNAME;
    
    
// Name of createReservationResponse. It is read by createCreateReservationResponse.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _CreateReservationResponse_QNAME;
    
    
// Name of createReservationResult, the last of the createReservation group.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _CreateReservationResult_QNAME;
    
    
// Name of getExecutorProfile. Its Result class has a nested Profile type that gets its own
// no-argument create method.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _GetExecutorProfile_QNAME;
    
    
// Name of getExecutorProfileParam. It is used only by its wrapping overload.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _GetExecutorProfileParam_QNAME;
    
    
// Name of getExecutorProfileResponse. It is read by createGetExecutorProfileResponse.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _GetExecutorProfileResponse_QNAME;
    
    
// Name of getExecutorProfileResult. The same payload class has both a plain create method and a
// wrapping one.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _GetExecutorProfileResult_QNAME;
    
    
// Name of updateReservation, which opens the last of the ten groups.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _UpdateReservation_QNAME;
    
    
// Name of updateReservationParam. It is read by createUpdateReservationParam.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _UpdateReservationParam_QNAME;
    
    
// Name of updateReservationResponse. It is read by createUpdateReservationResponse.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _UpdateReservationResponse_QNAME;
    
    
// Name of updateReservationResult, the 41st and last QName field.
[field: global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
private static global::javax.xml.@namespace.QName _UpdateReservationResult_QNAME;

// Runs once, before the first static field access or instance creation, so every wrapping method
// finds its QName already set. The assignment order below follows the field order, but no
// assignment depends on another.
[LineNumberTable(new byte[] { 159, 134, 130, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117 })]
static ObjectFactory()
{
    // Every name uses this same namespace string, which is copied verbatim into each
    // XmlElementDecl attribute below. JAXB matches an element by namespace plus local part.
    // Changing the string here without changing the attributes, or the reverse, makes the wrapped
    // names differ from the declared ones.
    ObjectFactory._GetVision_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "getVision");
    ObjectFactory._GetVisionParam_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "getVisionParam");
    ObjectFactory._GetVisionResponse_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "getVisionResponse");
    ObjectFactory._GetVisionResult_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "getVisionResult");
    // The second group begins here. All four names share the getPrescriptionStatus stem, and only
    // the local part changes.
    ObjectFactory._GetPrescriptionStatus_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "getPrescriptionStatus");
    ObjectFactory._GetPrescriptionStatusParam_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "getPrescriptionStatusParam");
    ObjectFactory._GetPrescriptionStatusResponse_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "getPrescriptionStatusResponse");
    ObjectFactory._GetPrescriptionStatusResult_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "getPrescriptionStatusResult");
    // The listOpenRids group takes five assignments, ending with the result item on the last of
    // them.
    ObjectFactory._ListOpenRids_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "listOpenRids");
    ObjectFactory._ListOpenRidsParam_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "listOpenRidsParam");
    ObjectFactory._ListOpenRidsResponse_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "listOpenRidsResponse");
    ObjectFactory._ListOpenRidsResult_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "listOpenRidsResult");
    // This is the only item-level name. Entries of the open-rid list can be wrapped on their own
    // as top-level elements.
    ObjectFactory._ListOpenRidsResultItem_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "listOpenRidsResultItem");
    // The revoke group begins, with the same base, Param, Response and Result pattern.
    ObjectFactory._RevokePrescription_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "revokePrescription");
    ObjectFactory._RevokePrescriptionParam_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "revokePrescriptionParam");
    ObjectFactory._RevokePrescriptionResponse_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "revokePrescriptionResponse");
    ObjectFactory._RevokePrescriptionResult_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "revokePrescriptionResult");
    // The getPrescriptionForPatient group begins. Its four names follow the usual suffix pattern.
    ObjectFactory._GetPrescriptionForPatient_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "getPrescriptionForPatient");
    ObjectFactory._GetPrescriptionForPatientParam_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "getPrescriptionForPatientParam");
    ObjectFactory._GetPrescriptionForPatientResponse_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "getPrescriptionForPatientResponse");
    ObjectFactory._GetPrescriptionForPatientResult_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "getPrescriptionForPatientResult");
    // In this group the base and Response local parts are singular and the Param and Result parts
    // are plural. Each string is written out separately, so a fix to one spelling does not carry
    // to the others.
    ObjectFactory._ListPatientPrescription_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "listPatientPrescription");
    ObjectFactory._ListPatientPrescriptionsParam_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "listPatientPrescriptionsParam");
    ObjectFactory._ListPatientPrescriptionResponse_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "listPatientPrescriptionResponse");
    ObjectFactory._ListPatientPrescriptionsResult_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "listPatientPrescriptionsResult");
    // The putVision group begins. Its local parts mirror the getVision ones with put in place of
    // get.
    ObjectFactory._PutVision_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "putVision");
    ObjectFactory._PutVisionParam_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "putVisionParam");
    ObjectFactory._PutVisionResponse_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "putVisionResponse");
    ObjectFactory._PutVisionResult_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "putVisionResult");
    // The createReservation group begins. Here the local part itself starts with create, unlike
    // the factory prefix.
    ObjectFactory._CreateReservation_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "createReservation");
    ObjectFactory._CreateReservationParam_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "createReservationParam");
    ObjectFactory._CreateReservationResponse_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "createReservationResponse");
    ObjectFactory._CreateReservationResult_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "createReservationResult");
    // The getExecutorProfile group begins.
    ObjectFactory._GetExecutorProfile_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "getExecutorProfile");
    ObjectFactory._GetExecutorProfileParam_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "getExecutorProfileParam");
    ObjectFactory._GetExecutorProfileResponse_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "getExecutorProfileResponse");
    ObjectFactory._GetExecutorProfileResult_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "getExecutorProfileResult");
    // The updateReservation group begins. It ends the list, so all 41 fields are non-null once
    // this constructor completes.
    ObjectFactory._UpdateReservation_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "updateReservation");
    ObjectFactory._UpdateReservationParam_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "updateReservationParam");
    ObjectFactory._UpdateReservationResponse_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "updateReservationResponse");
    ObjectFactory._UpdateReservationResult_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/patient", "updateReservationResult");
}

// The factory has no instance fields. Any two instances behave alike, because every member either
// constructs a new object or reads the static names. The public parameterless constructor lets a
// caller or a reflective framework create the registry.
[LineNumberTable(new byte[] { 159, 122, 66, 105 })]
public ObjectFactory()
{
}

// Each no-argument create method returns a fresh, unconfigured payload object. Callers fill it,
// and the factory keeps no reference, so repeated calls never share state. All 49 such methods are
// virtual, so a subclass can supply derived payload types.
[LineNumberTable(88)]
public virtual global::be.recipe.services.patient.GetExecutorProfileResult createGetExecutorProfileResult()
{
    return new global::be.recipe.services.patient.GetExecutorProfileResult();
}

// Returns an empty result object for the getPrescriptionForPatient operation. Its nested
// Reservation type has its own create method further down.
[LineNumberTable(96)]
public virtual global::be.recipe.services.patient.GetPrescriptionForPatientResult createGetPrescriptionForPatientResult()
{
    return new global::be.recipe.services.patient.GetPrescriptionForPatientResult();
}

// Returns a new GetVision payload. It shares its name with the one-argument overload that wraps
// such a payload, and the two differ only by parameter list.
[LineNumberTable(104)]
public virtual global::be.recipe.services.patient.GetVision createGetVision()
{
    return new global::be.recipe.services.patient.GetVision();
}

// Returns an empty GetVisionParam. A caller typically fills it before placing it in a request or
// wrapping it.
[LineNumberTable(112)]
public virtual global::be.recipe.services.patient.GetVisionParam createGetVisionParam()
{
    return new global::be.recipe.services.patient.GetVisionParam();
}

// Returns an empty GetVisionResponse. It mirrors createGetVisionResponse(GetVisionResponse), which
// adds the element name.
[LineNumberTable(120)]
public virtual global::be.recipe.services.patient.GetVisionResponse createGetVisionResponse()
{
    return new global::be.recipe.services.patient.GetVisionResponse();
}

// Returns an empty GetVisionResult, the last plain factory of the getVision group.
[LineNumberTable(128)]
public virtual global::be.recipe.services.patient.GetVisionResult createGetVisionResult()
{
    return new global::be.recipe.services.patient.GetVisionResult();
}

// Returns a new GetPrescriptionStatus payload. Each call yields a distinct object.
[LineNumberTable(136)]
public virtual global::be.recipe.services.patient.GetPrescriptionStatus createGetPrescriptionStatus()
{
    return new global::be.recipe.services.patient.GetPrescriptionStatus();
}

// Returns an empty GetPrescriptionStatusParam for the caller to populate.
[LineNumberTable(144)]
public virtual global::be.recipe.services.patient.GetPrescriptionStatusParam createGetPrescriptionStatusParam()
{
    return new global::be.recipe.services.patient.GetPrescriptionStatusParam();
}

// Returns an empty GetPrescriptionStatusResponse.
[LineNumberTable(152)]
public virtual global::be.recipe.services.patient.GetPrescriptionStatusResponse createGetPrescriptionStatusResponse()
{
    return new global::be.recipe.services.patient.GetPrescriptionStatusResponse();
}

// Returns an empty GetPrescriptionStatusResult.
[LineNumberTable(160)]
public virtual global::be.recipe.services.patient.GetPrescriptionStatusResult createGetPrescriptionStatusResult()
{
    return new global::be.recipe.services.patient.GetPrescriptionStatusResult();
}

// Returns a new ListOpenRids payload, the base object of the five-element listOpenRids group.
[LineNumberTable(168)]
public virtual global::be.recipe.services.patient.ListOpenRids createListOpenRids()
{
    return new global::be.recipe.services.patient.ListOpenRids();
}

// Returns an empty ListOpenRidsParam.
[LineNumberTable(176)]
public virtual global::be.recipe.services.patient.ListOpenRidsParam createListOpenRidsParam()
{
    return new global::be.recipe.services.patient.ListOpenRidsParam();
}

// Returns an empty ListOpenRidsResponse.
[LineNumberTable(184)]
public virtual global::be.recipe.services.patient.ListOpenRidsResponse createListOpenRidsResponse()
{
    return new global::be.recipe.services.patient.ListOpenRidsResponse();
}

// Returns an empty ListOpenRidsResult. Individual entries come from createListOpenRidsResultItem.
[LineNumberTable(192)]
public virtual global::be.recipe.services.patient.ListOpenRidsResult createListOpenRidsResult()
{
    return new global::be.recipe.services.patient.ListOpenRidsResult();
}

// Returns one empty list entry. Build as many as the result needs, one call per entry.
[LineNumberTable(200)]
public virtual global::be.recipe.services.patient.ListOpenRidsResultItem createListOpenRidsResultItem()
{
    return new global::be.recipe.services.patient.ListOpenRidsResultItem();
}

// Returns a new RevokePrescription payload.
[LineNumberTable(208)]
public virtual global::be.recipe.services.patient.RevokePrescription createRevokePrescription()
{
    return new global::be.recipe.services.patient.RevokePrescription();
}

// Returns an empty RevokePrescriptionParam.
[LineNumberTable(216)]
public virtual global::be.recipe.services.patient.RevokePrescriptionParam createRevokePrescriptionParam()
{
    return new global::be.recipe.services.patient.RevokePrescriptionParam();
}

// Returns an empty RevokePrescriptionResponse.
[LineNumberTable(224)]
public virtual global::be.recipe.services.patient.RevokePrescriptionResponse createRevokePrescriptionResponse()
{
    return new global::be.recipe.services.patient.RevokePrescriptionResponse();
}

// Returns an empty RevokePrescriptionResult.
[LineNumberTable(232)]
public virtual global::be.recipe.services.patient.RevokePrescriptionResult createRevokePrescriptionResult()
{
    return new global::be.recipe.services.patient.RevokePrescriptionResult();
}

// Returns a new GetPrescriptionForPatient payload. Its result class was created by the method near
// the top of this list, outside the group order.
[LineNumberTable(240)]
public virtual global::be.recipe.services.patient.GetPrescriptionForPatient createGetPrescriptionForPatient()
{
    return new global::be.recipe.services.patient.GetPrescriptionForPatient();
}

// Returns an empty GetPrescriptionForPatientParam.
[LineNumberTable(248)]
public virtual global::be.recipe.services.patient.GetPrescriptionForPatientParam createGetPrescriptionForPatientParam()
{
    return new global::be.recipe.services.patient.GetPrescriptionForPatientParam();
}

// Returns an empty GetPrescriptionForPatientResponse.
[LineNumberTable(256)]
public virtual global::be.recipe.services.patient.GetPrescriptionForPatientResponse createGetPrescriptionForPatientResponse()
{
    return new global::be.recipe.services.patient.GetPrescriptionForPatientResponse();
}

// Returns a new ListPatientPrescription payload. The class name is singular, matching its
// element's local part.
[LineNumberTable(264)]
public virtual global::be.recipe.services.patient.ListPatientPrescription createListPatientPrescription()
{
    return new global::be.recipe.services.patient.ListPatientPrescription();
}

// Returns an empty ListPatientPrescriptionsParam. The class name is plural, as is the local part
// it is declared under.
[LineNumberTable(272)]
public virtual global::be.recipe.services.patient.ListPatientPrescriptionsParam createListPatientPrescriptionsParam()
{
    return new global::be.recipe.services.patient.ListPatientPrescriptionsParam();
}

// Returns an empty ListPatientPrescriptionResponse, with a singular class name.
[LineNumberTable(280)]
public virtual global::be.recipe.services.patient.ListPatientPrescriptionResponse createListPatientPrescriptionResponse()
{
    return new global::be.recipe.services.patient.ListPatientPrescriptionResponse();
}

// Returns an empty ListPatientPrescriptionsResult, with a plural class name.
[LineNumberTable(288)]
public virtual global::be.recipe.services.patient.ListPatientPrescriptionsResult createListPatientPrescriptionsResult()
{
    return new global::be.recipe.services.patient.ListPatientPrescriptionsResult();
}

// Returns a new PutVision payload.
[LineNumberTable(296)]
public virtual global::be.recipe.services.patient.PutVision createPutVision()
{
    return new global::be.recipe.services.patient.PutVision();
}

// Returns an empty PutVisionParam.
[LineNumberTable(304)]
public virtual global::be.recipe.services.patient.PutVisionParam createPutVisionParam()
{
    return new global::be.recipe.services.patient.PutVisionParam();
}

// Returns an empty PutVisionResponse.
[LineNumberTable(312)]
public virtual global::be.recipe.services.patient.PutVisionResponse createPutVisionResponse()
{
    return new global::be.recipe.services.patient.PutVisionResponse();
}

// Returns an empty PutVisionResult.
[LineNumberTable(320)]
public virtual global::be.recipe.services.patient.PutVisionResult createPutVisionResult()
{
    return new global::be.recipe.services.patient.PutVisionResult();
}

// Returns a new CreateReservation payload. The doubled word in the method name comes from the
// create prefix plus the class name.
[LineNumberTable(328)]
public virtual global::be.recipe.services.patient.CreateReservation createCreateReservation()
{
    return new global::be.recipe.services.patient.CreateReservation();
}

// Returns an empty CreateReservationParam.
[LineNumberTable(336)]
public virtual global::be.recipe.services.patient.CreateReservationParam createCreateReservationParam()
{
    return new global::be.recipe.services.patient.CreateReservationParam();
}

// Returns an empty CreateReservationResponse.
[LineNumberTable(344)]
public virtual global::be.recipe.services.patient.CreateReservationResponse createCreateReservationResponse()
{
    return new global::be.recipe.services.patient.CreateReservationResponse();
}

// Returns an empty CreateReservationResult.
[LineNumberTable(352)]
public virtual global::be.recipe.services.patient.CreateReservationResult createCreateReservationResult()
{
    return new global::be.recipe.services.patient.CreateReservationResult();
}

// Returns a new GetExecutorProfile payload.
[LineNumberTable(360)]
public virtual global::be.recipe.services.patient.GetExecutorProfile createGetExecutorProfile()
{
    return new global::be.recipe.services.patient.GetExecutorProfile();
}

// Returns an empty GetExecutorProfileParam.
[LineNumberTable(368)]
public virtual global::be.recipe.services.patient.GetExecutorProfileParam createGetExecutorProfileParam()
{
    return new global::be.recipe.services.patient.GetExecutorProfileParam();
}

// Returns an empty GetExecutorProfileResponse. The matching Result factory sits at the top of this
// list.
[LineNumberTable(376)]
public virtual global::be.recipe.services.patient.GetExecutorProfileResponse createGetExecutorProfileResponse()
{
    return new global::be.recipe.services.patient.GetExecutorProfileResponse();
}

// Returns a new UpdateReservation payload.
[LineNumberTable(384)]
public virtual global::be.recipe.services.patient.UpdateReservation createUpdateReservation()
{
    return new global::be.recipe.services.patient.UpdateReservation();
}

// Returns an empty UpdateReservationParam.
[LineNumberTable(392)]
public virtual global::be.recipe.services.patient.UpdateReservationParam createUpdateReservationParam()
{
    return new global::be.recipe.services.patient.UpdateReservationParam();
}

// Returns an empty UpdateReservationResponse.
[LineNumberTable(400)]
public virtual global::be.recipe.services.patient.UpdateReservationResponse createUpdateReservationResponse()
{
    return new global::be.recipe.services.patient.UpdateReservationResponse();
}

// Returns an empty UpdateReservationResult. It is the last factory whose class also has a wrapping
// overload.
[LineNumberTable(408)]
public virtual global::be.recipe.services.patient.UpdateReservationResult createUpdateReservationResult()
{
    return new global::be.recipe.services.patient.UpdateReservationResult();
}

// Unlike the classes above, GetOpenPrescriptionForPatient has no QName field and no wrapping
// overload here. This factory can create it but cannot give it a top-level element name.
[LineNumberTable(416)]
public virtual global::be.recipe.services.patient.GetOpenPrescriptionForPatient createGetOpenPrescriptionForPatient()
{
    return new global::be.recipe.services.patient.GetOpenPrescriptionForPatient();
}

// Returns an empty PatientRequest. No element name is declared for it in this class, so it is not
// wrapped here.
[LineNumberTable(424)]
public virtual global::be.recipe.services.patient.PatientRequest createPatientRequest()
{
    return new global::be.recipe.services.patient.PatientRequest();
}

// Returns an empty CancelReservation. There is no cancel group of QNames, so only this plain
// factory exists for it.
[LineNumberTable(432)]
public virtual global::be.recipe.services.patient.CancelReservation createCancelReservation()
{
    return new global::be.recipe.services.patient.CancelReservation();
}

// Returns an empty ContactDetails. Like the other classes at the end of this list, it has no
// wrapping counterpart here.
[LineNumberTable(440)]
public virtual global::be.recipe.services.patient.ContactDetails createContactDetails()
{
    return new global::be.recipe.services.patient.ContactDetails();
}

// Returns an empty CancelReservationResult. It has no declared element name in this factory.
[LineNumberTable(448)]
public virtual global::be.recipe.services.patient.CancelReservationResult createCancelReservationResult()
{
    return new global::be.recipe.services.patient.CancelReservationResult();
}

// Returns an empty ContactDetailsResult. It has no declared element name in this factory.
[LineNumberTable(456)]
public virtual global::be.recipe.services.patient.ContactDetailsResult createContactDetailsResult()
{
    return new global::be.recipe.services.patient.ContactDetailsResult();
}

// Creates the nested Profile type of GetExecutorProfileResult. The method name joins outer and
// inner class names so it cannot clash with createGetExecutorProfileResult.
[LineNumberTable(464)]
public virtual global::be.recipe.services.patient.GetExecutorProfileResult.Profile createGetExecutorProfileResultProfile()
{
    return new global::be.recipe.services.patient.GetExecutorProfileResult.Profile();
}

// Creates the nested Reservation type of GetPrescriptionForPatientResult. The joined name keeps it
// apart from any factory for a top-level Reservation class.
[LineNumberTable(472)]
public virtual global::be.recipe.services.patient.GetPrescriptionForPatientResult.Reservation createGetPrescriptionForPatientResultReservation()
{
    return new global::be.recipe.services.patient.GetPrescriptionForPatientResult.Reservation();
}

// XmlElementDecl declares getVision in the shared namespace as a global element bound to
// GetVision. The Signature attribute records the generic return type JAXBElement<GetVision>. C#
// callers see a raw JAXBElement, so they must cast getValue() back to GetVision.
[LineNumberTable(485)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "getVision" })]
[Signature(@"(Lbe/recipe/services/patient/GetVision;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/GetVision;>;")]
public virtual global::javax.xml.bind.JAXBElement createGetVision(global::be.recipe.services.patient.GetVision value)
{
    // The null scope argument makes the declaration global in JAXB, matching the attribute. The
    // value is stored as given and may be null, in which case JAXB reports the element as nil.
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._GetVision_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.GetVision>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a GetVisionParam under getVisionParam. The declared type passed in is GetVisionParam
// itself, so a subclass instance is still described by the base class name.
[LineNumberTable(498)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "getVisionParam" })]
[Signature(@"(Lbe/recipe/services/patient/GetVisionParam;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/GetVisionParam;>;")]
public virtual global::javax.xml.bind.JAXBElement createGetVisionParam(global::be.recipe.services.patient.GetVisionParam value)
{
    // Reads the static name set by the static constructor, then pairs it with the class literal
    // and the caller's object. Each call creates a new JAXBElement.
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._GetVisionParam_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.GetVisionParam>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a GetVisionResponse under getVisionResponse. The attribute's namespace and name must equal
// the QName's parts, or JAXB's declared element and the wrapped one would differ.
[LineNumberTable(511)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "getVisionResponse" })]
[Signature(@"(Lbe/recipe/services/patient/GetVisionResponse;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/GetVisionResponse;>;")]
public virtual global::javax.xml.bind.JAXBElement createGetVisionResponse(global::be.recipe.services.patient.GetVisionResponse value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._GetVisionResponse_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.GetVisionResponse>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a GetVisionResult under getVisionResult. A null argument is allowed and yields a nil
// element rather than an exception here.
[LineNumberTable(524)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "getVisionResult" })]
[Signature(@"(Lbe/recipe/services/patient/GetVisionResult;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/GetVisionResult;>;")]
public virtual global::javax.xml.bind.JAXBElement createGetVisionResult(global::be.recipe.services.patient.GetVisionResult value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._GetVisionResult_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.GetVisionResult>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a GetPrescriptionStatus under getPrescriptionStatus. The raw return type hides the generic
// parameter recorded in the Signature attribute.
[LineNumberTable(537)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "getPrescriptionStatus" })]
[Signature(@"(Lbe/recipe/services/patient/GetPrescriptionStatus;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/GetPrescriptionStatus;>;")]
public virtual global::javax.xml.bind.JAXBElement createGetPrescriptionStatus(global::be.recipe.services.patient.GetPrescriptionStatus value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._GetPrescriptionStatus_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.GetPrescriptionStatus>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a GetPrescriptionStatusParam under getPrescriptionStatusParam.
[LineNumberTable(550)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "getPrescriptionStatusParam" })]
[Signature(@"(Lbe/recipe/services/patient/GetPrescriptionStatusParam;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/GetPrescriptionStatusParam;>;")]
public virtual global::javax.xml.bind.JAXBElement createGetPrescriptionStatusParam(global::be.recipe.services.patient.GetPrescriptionStatusParam value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._GetPrescriptionStatusParam_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.GetPrescriptionStatusParam>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a GetPrescriptionStatusResponse under getPrescriptionStatusResponse. Each call yields its
// own JAXBElement around the same or a different payload.
[LineNumberTable(563)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "getPrescriptionStatusResponse" })]
[Signature(@"(Lbe/recipe/services/patient/GetPrescriptionStatusResponse;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/GetPrescriptionStatusResponse;>;")]
public virtual global::javax.xml.bind.JAXBElement createGetPrescriptionStatusResponse(global::be.recipe.services.patient.GetPrescriptionStatusResponse value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._GetPrescriptionStatusResponse_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.GetPrescriptionStatusResponse>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a GetPrescriptionStatusResult under getPrescriptionStatusResult.
[LineNumberTable(576)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "getPrescriptionStatusResult" })]
[Signature(@"(Lbe/recipe/services/patient/GetPrescriptionStatusResult;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/GetPrescriptionStatusResult;>;")]
public virtual global::javax.xml.bind.JAXBElement createGetPrescriptionStatusResult(global::be.recipe.services.patient.GetPrescriptionStatusResult value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._GetPrescriptionStatusResult_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.GetPrescriptionStatusResult>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a ListOpenRids payload under listOpenRids. This is the first of five element methods for
// that group.
[LineNumberTable(589)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "listOpenRids" })]
[Signature(@"(Lbe/recipe/services/patient/ListOpenRids;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/ListOpenRids;>;")]
public virtual global::javax.xml.bind.JAXBElement createListOpenRids(global::be.recipe.services.patient.ListOpenRids value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._ListOpenRids_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.ListOpenRids>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a ListOpenRidsParam under listOpenRidsParam.
[LineNumberTable(602)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "listOpenRidsParam" })]
[Signature(@"(Lbe/recipe/services/patient/ListOpenRidsParam;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/ListOpenRidsParam;>;")]
public virtual global::javax.xml.bind.JAXBElement createListOpenRidsParam(global::be.recipe.services.patient.ListOpenRidsParam value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._ListOpenRidsParam_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.ListOpenRidsParam>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a ListOpenRidsResponse under listOpenRidsResponse.
[LineNumberTable(615)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "listOpenRidsResponse" })]
[Signature(@"(Lbe/recipe/services/patient/ListOpenRidsResponse;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/ListOpenRidsResponse;>;")]
public virtual global::javax.xml.bind.JAXBElement createListOpenRidsResponse(global::be.recipe.services.patient.ListOpenRidsResponse value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._ListOpenRidsResponse_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.ListOpenRidsResponse>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a ListOpenRidsResult under listOpenRidsResult, the container element rather than a single
// entry.
[LineNumberTable(628)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "listOpenRidsResult" })]
[Signature(@"(Lbe/recipe/services/patient/ListOpenRidsResult;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/ListOpenRidsResult;>;")]
public virtual global::javax.xml.bind.JAXBElement createListOpenRidsResult(global::be.recipe.services.patient.ListOpenRidsResult value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._ListOpenRidsResult_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.ListOpenRidsResult>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a single ListOpenRidsResultItem under listOpenRidsResultItem, so one entry can be written
// as its own top-level element. It is the only item-level element declared here.
[LineNumberTable(641)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "listOpenRidsResultItem" })]
[Signature(@"(Lbe/recipe/services/patient/ListOpenRidsResultItem;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/ListOpenRidsResultItem;>;")]
public virtual global::javax.xml.bind.JAXBElement createListOpenRidsResultItem(global::be.recipe.services.patient.ListOpenRidsResultItem value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._ListOpenRidsResultItem_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.ListOpenRidsResultItem>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a RevokePrescription under revokePrescription. The Java class literal comes from
// ClassLiteral<T>.Value and is cast through object to java.lang.Class.
[LineNumberTable(654)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "revokePrescription" })]
[Signature(@"(Lbe/recipe/services/patient/RevokePrescription;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/RevokePrescription;>;")]
public virtual global::javax.xml.bind.JAXBElement createRevokePrescription(global::be.recipe.services.patient.RevokePrescription value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._RevokePrescription_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.RevokePrescription>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a RevokePrescriptionParam under revokePrescriptionParam.
[LineNumberTable(667)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "revokePrescriptionParam" })]
[Signature(@"(Lbe/recipe/services/patient/RevokePrescriptionParam;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/RevokePrescriptionParam;>;")]
public virtual global::javax.xml.bind.JAXBElement createRevokePrescriptionParam(global::be.recipe.services.patient.RevokePrescriptionParam value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._RevokePrescriptionParam_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.RevokePrescriptionParam>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a RevokePrescriptionResponse under revokePrescriptionResponse.
[LineNumberTable(680)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "revokePrescriptionResponse" })]
[Signature(@"(Lbe/recipe/services/patient/RevokePrescriptionResponse;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/RevokePrescriptionResponse;>;")]
public virtual global::javax.xml.bind.JAXBElement createRevokePrescriptionResponse(global::be.recipe.services.patient.RevokePrescriptionResponse value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._RevokePrescriptionResponse_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.RevokePrescriptionResponse>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a RevokePrescriptionResult under revokePrescriptionResult.
[LineNumberTable(693)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "revokePrescriptionResult" })]
[Signature(@"(Lbe/recipe/services/patient/RevokePrescriptionResult;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/RevokePrescriptionResult;>;")]
public virtual global::javax.xml.bind.JAXBElement createRevokePrescriptionResult(global::be.recipe.services.patient.RevokePrescriptionResult value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._RevokePrescriptionResult_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.RevokePrescriptionResult>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a GetPrescriptionForPatient under getPrescriptionForPatient.
[LineNumberTable(706)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "getPrescriptionForPatient" })]
[Signature(@"(Lbe/recipe/services/patient/GetPrescriptionForPatient;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/GetPrescriptionForPatient;>;")]
public virtual global::javax.xml.bind.JAXBElement createGetPrescriptionForPatient(global::be.recipe.services.patient.GetPrescriptionForPatient value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._GetPrescriptionForPatient_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.GetPrescriptionForPatient>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a GetPrescriptionForPatientParam under getPrescriptionForPatientParam.
[LineNumberTable(719)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "getPrescriptionForPatientParam" })]
[Signature(@"(Lbe/recipe/services/patient/GetPrescriptionForPatientParam;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/GetPrescriptionForPatientParam;>;")]
public virtual global::javax.xml.bind.JAXBElement createGetPrescriptionForPatientParam(global::be.recipe.services.patient.GetPrescriptionForPatientParam value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._GetPrescriptionForPatientParam_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.GetPrescriptionForPatientParam>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a GetPrescriptionForPatientResponse under getPrescriptionForPatientResponse.
[LineNumberTable(732)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "getPrescriptionForPatientResponse" })]
[Signature(@"(Lbe/recipe/services/patient/GetPrescriptionForPatientResponse;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/GetPrescriptionForPatientResponse;>;")]
public virtual global::javax.xml.bind.JAXBElement createGetPrescriptionForPatientResponse(global::be.recipe.services.patient.GetPrescriptionForPatientResponse value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._GetPrescriptionForPatientResponse_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.GetPrescriptionForPatientResponse>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a GetPrescriptionForPatientResult under getPrescriptionForPatientResult. The nested
// Reservation type has no element of its own here.
[LineNumberTable(745)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "getPrescriptionForPatientResult" })]
[Signature(@"(Lbe/recipe/services/patient/GetPrescriptionForPatientResult;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/GetPrescriptionForPatientResult;>;")]
public virtual global::javax.xml.bind.JAXBElement createGetPrescriptionForPatientResult(global::be.recipe.services.patient.GetPrescriptionForPatientResult value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._GetPrescriptionForPatientResult_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.GetPrescriptionForPatientResult>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a ListPatientPrescription under the singular local part listPatientPrescription, which is
// the same spelling as its QName field.
[LineNumberTable(758)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "listPatientPrescription" })]
[Signature(@"(Lbe/recipe/services/patient/ListPatientPrescription;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/ListPatientPrescription;>;")]
public virtual global::javax.xml.bind.JAXBElement createListPatientPrescription(global::be.recipe.services.patient.ListPatientPrescription value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._ListPatientPrescription_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.ListPatientPrescription>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a ListPatientPrescriptionsParam under the plural listPatientPrescriptionsParam. Attribute,
// field and class all carry the s, so they stay consistent with one another.
[LineNumberTable(771)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "listPatientPrescriptionsParam" })]
[Signature(@"(Lbe/recipe/services/patient/ListPatientPrescriptionsParam;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/ListPatientPrescriptionsParam;>;")]
public virtual global::javax.xml.bind.JAXBElement createListPatientPrescriptionsParam(global::be.recipe.services.patient.ListPatientPrescriptionsParam value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._ListPatientPrescriptionsParam_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.ListPatientPrescriptionsParam>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a ListPatientPrescriptionResponse under the singular listPatientPrescriptionResponse.
[LineNumberTable(784)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "listPatientPrescriptionResponse" })]
[Signature(@"(Lbe/recipe/services/patient/ListPatientPrescriptionResponse;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/ListPatientPrescriptionResponse;>;")]
public virtual global::javax.xml.bind.JAXBElement createListPatientPrescriptionResponse(global::be.recipe.services.patient.ListPatientPrescriptionResponse value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._ListPatientPrescriptionResponse_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.ListPatientPrescriptionResponse>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a ListPatientPrescriptionsResult under the plural listPatientPrescriptionsResult.
[LineNumberTable(797)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "listPatientPrescriptionsResult" })]
[Signature(@"(Lbe/recipe/services/patient/ListPatientPrescriptionsResult;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/ListPatientPrescriptionsResult;>;")]
public virtual global::javax.xml.bind.JAXBElement createListPatientPrescriptionsResult(global::be.recipe.services.patient.ListPatientPrescriptionsResult value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._ListPatientPrescriptionsResult_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.ListPatientPrescriptionsResult>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a PutVision under putVision.
[LineNumberTable(810)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "putVision" })]
[Signature(@"(Lbe/recipe/services/patient/PutVision;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/PutVision;>;")]
public virtual global::javax.xml.bind.JAXBElement createPutVision(global::be.recipe.services.patient.PutVision value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._PutVision_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.PutVision>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a PutVisionParam under putVisionParam.
[LineNumberTable(823)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "putVisionParam" })]
[Signature(@"(Lbe/recipe/services/patient/PutVisionParam;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/PutVisionParam;>;")]
public virtual global::javax.xml.bind.JAXBElement createPutVisionParam(global::be.recipe.services.patient.PutVisionParam value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._PutVisionParam_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.PutVisionParam>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a PutVisionResponse under putVisionResponse.
[LineNumberTable(836)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "putVisionResponse" })]
[Signature(@"(Lbe/recipe/services/patient/PutVisionResponse;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/PutVisionResponse;>;")]
public virtual global::javax.xml.bind.JAXBElement createPutVisionResponse(global::be.recipe.services.patient.PutVisionResponse value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._PutVisionResponse_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.PutVisionResponse>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a PutVisionResult under putVisionResult.
[LineNumberTable(849)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "putVisionResult" })]
[Signature(@"(Lbe/recipe/services/patient/PutVisionResult;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/PutVisionResult;>;")]
public virtual global::javax.xml.bind.JAXBElement createPutVisionResult(global::be.recipe.services.patient.PutVisionResult value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._PutVisionResult_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.PutVisionResult>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a CreateReservation under createReservation. Because it is overloaded with the no-argument
// createCreateReservation, passing null needs a typed argument to choose this overload.
[LineNumberTable(862)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "createReservation" })]
[Signature(@"(Lbe/recipe/services/patient/CreateReservation;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/CreateReservation;>;")]
public virtual global::javax.xml.bind.JAXBElement createCreateReservation(global::be.recipe.services.patient.CreateReservation value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._CreateReservation_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.CreateReservation>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a CreateReservationParam under createReservationParam.
[LineNumberTable(875)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "createReservationParam" })]
[Signature(@"(Lbe/recipe/services/patient/CreateReservationParam;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/CreateReservationParam;>;")]
public virtual global::javax.xml.bind.JAXBElement createCreateReservationParam(global::be.recipe.services.patient.CreateReservationParam value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._CreateReservationParam_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.CreateReservationParam>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a CreateReservationResponse under createReservationResponse.
[LineNumberTable(888)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "createReservationResponse" })]
[Signature(@"(Lbe/recipe/services/patient/CreateReservationResponse;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/CreateReservationResponse;>;")]
public virtual global::javax.xml.bind.JAXBElement createCreateReservationResponse(global::be.recipe.services.patient.CreateReservationResponse value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._CreateReservationResponse_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.CreateReservationResponse>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a CreateReservationResult under createReservationResult.
[LineNumberTable(901)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "createReservationResult" })]
[Signature(@"(Lbe/recipe/services/patient/CreateReservationResult;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/CreateReservationResult;>;")]
public virtual global::javax.xml.bind.JAXBElement createCreateReservationResult(global::be.recipe.services.patient.CreateReservationResult value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._CreateReservationResult_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.CreateReservationResult>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a GetExecutorProfile under getExecutorProfile.
[LineNumberTable(914)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "getExecutorProfile" })]
[Signature(@"(Lbe/recipe/services/patient/GetExecutorProfile;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/GetExecutorProfile;>;")]
public virtual global::javax.xml.bind.JAXBElement createGetExecutorProfile(global::be.recipe.services.patient.GetExecutorProfile value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._GetExecutorProfile_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.GetExecutorProfile>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a GetExecutorProfileParam under getExecutorProfileParam.
[LineNumberTable(927)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "getExecutorProfileParam" })]
[Signature(@"(Lbe/recipe/services/patient/GetExecutorProfileParam;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/GetExecutorProfileParam;>;")]
public virtual global::javax.xml.bind.JAXBElement createGetExecutorProfileParam(global::be.recipe.services.patient.GetExecutorProfileParam value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._GetExecutorProfileParam_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.GetExecutorProfileParam>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a GetExecutorProfileResponse under getExecutorProfileResponse.
[LineNumberTable(940)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "getExecutorProfileResponse" })]
[Signature(@"(Lbe/recipe/services/patient/GetExecutorProfileResponse;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/GetExecutorProfileResponse;>;")]
public virtual global::javax.xml.bind.JAXBElement createGetExecutorProfileResponse(global::be.recipe.services.patient.GetExecutorProfileResponse value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._GetExecutorProfileResponse_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.GetExecutorProfileResponse>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps a GetExecutorProfileResult under getExecutorProfileResult. Its nested Profile type is
// reached through the result object, not through a separate element here.
[LineNumberTable(953)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "getExecutorProfileResult" })]
[Signature(@"(Lbe/recipe/services/patient/GetExecutorProfileResult;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/GetExecutorProfileResult;>;")]
public virtual global::javax.xml.bind.JAXBElement createGetExecutorProfileResult(global::be.recipe.services.patient.GetExecutorProfileResult value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._GetExecutorProfileResult_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.GetExecutorProfileResult>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps an UpdateReservation under updateReservation.
[LineNumberTable(966)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "updateReservation" })]
[Signature(@"(Lbe/recipe/services/patient/UpdateReservation;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/UpdateReservation;>;")]
public virtual global::javax.xml.bind.JAXBElement createUpdateReservation(global::be.recipe.services.patient.UpdateReservation value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._UpdateReservation_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.UpdateReservation>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps an UpdateReservationParam under updateReservationParam.
[LineNumberTable(979)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "updateReservationParam" })]
[Signature(@"(Lbe/recipe/services/patient/UpdateReservationParam;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/UpdateReservationParam;>;")]
public virtual global::javax.xml.bind.JAXBElement createUpdateReservationParam(global::be.recipe.services.patient.UpdateReservationParam value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._UpdateReservationParam_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.UpdateReservationParam>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps an UpdateReservationResponse under updateReservationResponse.
[LineNumberTable(992)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "updateReservationResponse" })]
[Signature(@"(Lbe/recipe/services/patient/UpdateReservationResponse;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/UpdateReservationResponse;>;")]
public virtual global::javax.xml.bind.JAXBElement createUpdateReservationResponse(global::be.recipe.services.patient.UpdateReservationResponse value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._UpdateReservationResponse_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.UpdateReservationResponse>.Value, (global::java.lang.Class)null, (object)value);
}

// Wraps an UpdateReservationResult under updateReservationResult. This is the last of the 41
// element methods, one for each QName field.
[LineNumberTable(1005)]
[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "http:/services.recipe.be/patient", "name", "updateReservationResult" })]
[Signature(@"(Lbe/recipe/services/patient/UpdateReservationResult;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/services/patient/UpdateReservationResult;>;")]
public virtual global::javax.xml.bind.JAXBElement createUpdateReservationResult(global::be.recipe.services.patient.UpdateReservationResult value)
{
    return new global::javax.xml.bind.JAXBElement(ObjectFactory._UpdateReservationResult_QNAME, (global::java.lang.Class)(object)ClassLiteral<global::be.recipe.services.patient.UpdateReservationResult>.Value, (global::java.lang.Class)null, (object)value);
}
}
