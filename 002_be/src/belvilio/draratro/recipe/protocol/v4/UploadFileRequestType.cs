using be.belvilio.draratro.recipe.core.v4;
using IKVM.Attributes;
using System;
using System.Runtime.Serialization;

namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// <p>Java class for UploadFileRequestType complex type.
    /// <p>The following schema fragment specifies the expected content contained within this class.
    /// <pre>
    /// <code>&lt;complexType name="UploadFileRequestType">
    ///   &lt;complexContent>
    ///     &lt;extension base="{urn:be:belvilio:draratro:recipe:protocol:v4}RequestType">
    ///       &lt;sequence>
    ///         &lt;element name="SecuredUploadFileRequest" type="{urn:be:belvilio:draratro:recipe:core:v4}SecuredContentType"/>
    ///       &lt;/sequence>
    ///     &lt;/extension>
    ///   &lt;/complexContent>
    /// &lt;/complexType></code>
    /// </pre>
    /// </summary>
    [global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlType(name = "UploadFileRequestType", propOrder = new string[] {"securedUploadFileRequest"})]
    [Serializable]
    public class UploadFileRequestType : RequestType
    {
	// Required element with no enforcement in this class; set it before marshalling or the message
	// breaks the schema.
	[global::javax.xml.bind.annotation.XmlElement(name = "SecuredUploadFileRequest", required = true)]
	protected internal SecuredContentType securedUploadFileRequest;

	// Parameterless constructor lets the binder create the request and then fill fields directly,
	// as field access is configured.
	[LineNumberTable(34)]
	public UploadFileRequestType()
	{
	}

	[LineNumberTable(50)]
	public virtual SecuredContentType getSecuredUploadFileRequest()
	{
		return securedUploadFileRequest;
	}

	// Assigns the reference unchecked; null produces a request missing its required content.
	[LineNumberTable(new byte[] { 159, 127, 130, 104 })]
	public virtual void setSecuredUploadFileRequest(SecuredContentType value)
	{
		securedUploadFileRequest = value;
	}

	// Serialization constructor; restoration is left to the request base class, which holds all
	// the state.
	[HideFromJava]
	protected UploadFileRequestType(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
    }
}
