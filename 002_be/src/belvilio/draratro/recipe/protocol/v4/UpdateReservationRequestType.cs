/*
 * Carries the secured payload of a reservation update request as a RequestType subclass that JAXB
 * maps to the UpdateReservationRequestType schema type. Its one field is bound to a required
 * element, so a caller fills it through the setter before the object is marshalled and reads it
 * back through the getter after unmarshalling.
 */
using be.belvilio.draratro.recipe.core.v4;
using IKVM.Attributes;
using System;
using System.Runtime.Serialization;

namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// <p>Java class for UpdateReservationRequestType complex type.
    /// <p>The following schema fragment specifies the expected content contained within this class.
    /// <pre>
    /// <code>&lt;complexType name="UpdateReservationRequestType">
    ///   &lt;complexContent>
    ///     &lt;extension base="{urn:be:belvilio:draratro:recipe:protocol:v4}RequestType">
    ///       &lt;sequence>
    ///         &lt;element name="SecuredUpdateReservationRequest" type="{urn:be:belvilio:draratro:recipe:core:v4}SecuredContentType"/>
    ///       &lt;/sequence>
    ///     &lt;/extension>
    ///   &lt;/complexContent>
    /// &lt;/complexType></code>
    /// </pre>
    /// </summary>
    [global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlType(name = "UpdateReservationRequestType", propOrder = new string[] {"securedUpdateReservationRequest"})]
    [Serializable]
    public class UpdateReservationRequestType : RequestType
    {
	// Because the access type is FIELD, JAXB reads and writes this field directly, so the getter
	// and setter are bypassed during marshalling and unmarshalling.
	[global::javax.xml.bind.annotation.XmlElement(name = "SecuredUpdateReservationRequest", required = true)]
	protected internal SecuredContentType securedUpdateReservationRequest;

	[LineNumberTable(new byte[] { 159, 127, 130, 104 })]
	public virtual void setSecuredUpdateReservationRequest(SecuredContentType value)
	{
		// Stores the reference as given with no null check, so passing null leaves the required
		// element without a value.
		securedUpdateReservationRequest = value;
	}

	[LineNumberTable(34)]
	public UpdateReservationRequestType()
	{
	}

	[LineNumberTable(50)]
	public virtual SecuredContentType getSecuredUpdateReservationRequest()
	{
		// Returns null until the setter or unmarshalling has assigned a value.
		return securedUpdateReservationRequest;
	}

	[HideFromJava]
	protected UpdateReservationRequestType(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
    }
}
