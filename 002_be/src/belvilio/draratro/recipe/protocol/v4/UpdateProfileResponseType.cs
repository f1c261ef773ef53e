using be.belvilio.draratro.commons.protocol.v2;
using be.belvilio.draratro.recipe.core.v4;
using IKVM.Attributes;
using System;
using System.Runtime.Serialization;

namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// <p>Java class for UpdateProfileResponseType complex type.
    /// <p>The following schema fragment specifies the expected content contained within this class.
    /// <pre>
    /// <code>&lt;complexType name="UpdateProfileResponseType">
    ///   &lt;complexContent>
    ///     &lt;extension base="{urn:be:belvilio:draratro:commons:protocol:v2}StatusResponseType">
    ///       &lt;sequence>
    ///         &lt;element name="SecuredUpdateProfileResponse" type="{urn:be:belvilio:draratro:recipe:core:v4}SecuredContentType" minOccurs="0"/>
    ///       &lt;/sequence>
    ///     &lt;/extension>
    ///   &lt;/complexContent>
    /// &lt;/complexType></code>
    /// </pre>
    /// </summary>
    [global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlType(name = "UpdateProfileResponseType", propOrder = new string[] {"securedUpdateProfileResponse"})]
    [Serializable]
    public class UpdateProfileResponseType : StatusResponseType
    {
	// No required flag because the schema allows zero occurrences, so a status-only response
	// leaves this null and readers must test for null before use.
	[global::javax.xml.bind.annotation.XmlElement(name = "SecuredUpdateProfileResponse")]
	protected internal SecuredContentType securedUpdateProfileResponse;

	// Parameterless constructor lets the binder instantiate the response before populating fields
	// directly during unmarshalling.
	[LineNumberTable(35)]
	public UpdateProfileResponseType()
	{
	}

	// Returns null when the response carried no secured content, which the optional element
	// permits.
	[LineNumberTable(51)]
	public virtual SecuredContentType getSecuredUpdateProfileResponse()
	{
		return securedUpdateProfileResponse;
	}

	// Accepts null, which simply omits the optional element on output.
	[LineNumberTable(new byte[] { 159, 127, 162, 104 })]
	public virtual void setSecuredUpdateProfileResponse(SecuredContentType value)
	{
		securedUpdateProfileResponse = value;
	}

	// Serialization constructor; restoration is delegated to the status base class, since this
	// class adds no state of its own.
	[HideFromJava]
	protected UpdateProfileResponseType(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
    }
}
