/*
 * Response to put-vision-for-prescriber that adds one optional secured element to the inherited
 * status fields. Unlike the request, it has no administrative part. The accessors pass the stored
 * reference straight through.
 */
namespace be.belvilio.draratro.recipe.protocol.v4;

using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using javax.xml.bind;
using javax.xml.bind.annotation;
using javax.xml.ws;
using System;
using System.Runtime.Serialization;

/// <summary>
/// propOrder lists only the secured response element, so the base type keeps control of where its
/// status elements go.
/// </summary>
[Serializable]
[XmlType(name = "PutVisionForPrescriberResponseType", propOrder = new string[] { "securedPutVisionForPrescriberResponse" })]
[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
public class PutVisionForPrescriberResponseType : be.belvilio.draratro.commons.protocol.v2.StatusResponseType
{
	// Optional: a status-only reply leaves this field null, so
	// getSecuredPutVisionForPrescriberResponse may return null.
	[XmlElement(name = "SecuredPutVisionForPrescriberResponse")]
	protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedPutVisionForPrescriberResponse;

	[LineNumberTable(35)]
	public PutVisionForPrescriberResponseType()
	{
	}

	[LineNumberTable(51)]
	public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredPutVisionForPrescriberResponse()
	{
		return securedPutVisionForPrescriberResponse;
	}

	[LineNumberTable(new byte[] { 159, 127, 162, 104 })]
	public virtual void setSecuredPutVisionForPrescriberResponse(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
	{
		securedPutVisionForPrescriberResponse = value;
	}

	[global::IKVM.Attributes.HideFromJava]
	protected PutVisionForPrescriberResponseType(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
