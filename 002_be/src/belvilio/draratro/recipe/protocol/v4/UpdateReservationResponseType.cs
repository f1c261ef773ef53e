/*
 * Carries the optional secured payload of a reservation update response and extends
 * StatusResponseType, so the status data comes from the base class. JAXB binds the one field to
 * the SecuredUpdateReservationResponse element, which the schema allows to be absent, so code
 * reading an unmarshalled response should expect the getter to return null.
 */
using be.belvilio.draratro.commons.protocol.v2;
using be.belvilio.draratro.recipe.core.v4;
using IKVM.Attributes;
using System;
using System.Runtime.Serialization;

namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// <p>Java class for UpdateReservationResponseType complex type.
    /// <p>The following schema fragment specifies the expected content contained within this class.
    /// <pre>
    /// <code>&lt;complexType name="UpdateReservationResponseType">
    ///   &lt;complexContent>
    ///     &lt;extension base="{urn:be:belvilio:draratro:commons:protocol:v2}StatusResponseType">
    ///       &lt;sequence>
    ///         &lt;element name="SecuredUpdateReservationResponse" type="{urn:be:belvilio:draratro:recipe:core:v4}SecuredContentType" minOccurs="0"/>
    ///       &lt;/sequence>
    ///     &lt;/extension>
    ///   &lt;/complexContent>
    /// &lt;/complexType></code>
    /// </pre>
    /// </summary>
    [global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlType(name = "UpdateReservationResponseType", propOrder = new string[] {"securedUpdateReservationResponse"})]
    [Serializable]
    public class UpdateReservationResponseType : StatusResponseType
    {
	// Without required, JAXB treats this element as optional: under FIELD access it sets the field
	// directly when unmarshalling and leaves the element out when marshalling while the field is
	// null.
	[global::javax.xml.bind.annotation.XmlElement(name = "SecuredUpdateReservationResponse")]
	protected internal SecuredContentType securedUpdateReservationResponse;

	[LineNumberTable(51)]
	public virtual SecuredContentType getSecuredUpdateReservationResponse()
	{
		return securedUpdateReservationResponse;
	}

	[LineNumberTable(35)]
	public UpdateReservationResponseType()
	{
	}

	[LineNumberTable(new byte[] { 159, 127, 162, 104 })]
	public virtual void setSecuredUpdateReservationResponse(SecuredContentType value)
	{
		// Assigns the reference unchanged, so passing null drops the element from later marshalled
		// output.
		securedUpdateReservationResponse = value;
	}

	[HideFromJava]
	protected UpdateReservationResponseType(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
    }
}
