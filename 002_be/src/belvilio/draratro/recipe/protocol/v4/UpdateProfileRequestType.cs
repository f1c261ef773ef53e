using be.belvilio.draratro.recipe.core.v4;
using IKVM.Attributes;
using System;
using System.Runtime.Serialization;

namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// <p>Java class for UpdateProfileRequestType complex type.
    /// <p>The following schema fragment specifies the expected content contained within this class.
    /// <pre>
    /// <code>&lt;complexType name="UpdateProfileRequestType">
    ///   &lt;complexContent>
    ///     &lt;extension base="{urn:be:belvilio:draratro:recipe:protocol:v4}RequestType">
    ///       &lt;sequence>
    ///         &lt;element name="SecuredUpdateProfileRequest" type="{urn:be:belvilio:draratro:recipe:core:v4}SecuredContentType"/>
    ///       &lt;/sequence>
    ///     &lt;/extension>
    ///   &lt;/complexContent>
    /// &lt;/complexType></code>
    /// </pre>
    /// </summary>
    [global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlType(name = "UpdateProfileRequestType", propOrder = new string[] {"securedUpdateProfileRequest"})]
    [Serializable]
    public class UpdateProfileRequestType : RequestType
    {
	// Marked required, so the schema demands this element on the wire, yet the field starts null
	// and nothing here checks it; a caller must set it before marshalling to get a valid request.
	[global::javax.xml.bind.annotation.XmlElement(name = "SecuredUpdateProfileRequest", required = true)]
	protected internal SecuredContentType securedUpdateProfileRequest;

	// Parameterless constructor is needed so the binder can create an empty instance before
	// filling fields directly, as field access is configured above.
	[LineNumberTable(34)]
	public UpdateProfileRequestType()
	{
	}

	[LineNumberTable(50)]
	public virtual SecuredContentType getSecuredUpdateProfileRequest()
	{
		return securedUpdateProfileRequest;
	}

	// Stores the reference as given with no null check; passing null leaves the required element
	// absent.
	[LineNumberTable(new byte[] { 159, 127, 130, 104 })]
	public virtual void setSecuredUpdateProfileRequest(SecuredContentType value)
	{
		securedUpdateProfileRequest = value;
	}

	// Serialization constructor; the base restores inherited state and this class adds none of its
	// own.
	[HideFromJava]
	protected UpdateProfileRequestType(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
    }
}
