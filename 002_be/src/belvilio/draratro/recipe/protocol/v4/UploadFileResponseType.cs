using IKVM.Attributes;
using System;
using System.Runtime.Serialization;

namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// <p>Java class for UploadFileResponseType complex type.
    /// <p>The following schema fragment specifies the expected content contained within this class.
    /// <pre>
    /// <code>&lt;complexType name="UploadFileResponseType">
    ///   &lt;complexContent>
    ///     &lt;extension base="{urn:be:belvilio:draratro:commons:protocol:v2}StatusResponseType">
    ///       &lt;sequence>
    ///       &lt;/sequence>
    ///     &lt;/extension>
    ///   &lt;/complexContent>
    /// &lt;/complexType></code>
    /// </pre>
    /// </summary>
    [global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlType(name = "UploadFileResponseType")]
    [Serializable]
    public class UploadFileResponseType : be.belvilio.draratro.commons.protocol.v2.StatusResponseType
    {
	/// <summary>
	/// The schema's sequence is empty, so this response carries only the inherited status and no
	/// secured content; the binder still needs this constructor.
	/// </summary>
	[LineNumberTable(28)]
	public UploadFileResponseType()
	{
	}

	/// <summary>
	/// Serialization constructor; all state lives in the status base class.
	/// </summary>
	[HideFromJava]
	protected UploadFileResponseType(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
    }
}
