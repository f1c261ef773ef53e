/*
 * Response type that puts an optional secured payload element after the status data inherited from
 * its base type. Binding goes straight through the field, and the getter and setter simply pass
 * the reference through.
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
/// The order of the class attributes has no effect; propOrder alone fixes where the single own
/// element appears.
/// </summary>
[Serializable]
[XmlType(name = "PutRidsInProcessResponseType", propOrder = new string[] { "securedPutRidsInProcessResponse" })]
[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
public class PutRidsInProcessResponseType : be.belvilio.draratro.commons.protocol.v2.StatusResponseType
{
	// The element is optional, so a status-only reply unmarshals with this field left null; check
	// getSecuredPutRidsInProcessResponse before use.
	[XmlElement(name = "SecuredPutRidsInProcessResponse")]
	protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedPutRidsInProcessResponse;

	[LineNumberTable(35)]
	public PutRidsInProcessResponseType()
	{
	}

	[LineNumberTable(51)]
	public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredPutRidsInProcessResponse()
	{
		return securedPutRidsInProcessResponse;
	}

	[LineNumberTable(new byte[] { 159, 127, 162, 104 })]
	public virtual void setSecuredPutRidsInProcessResponse(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
	{
		securedPutRidsInProcessResponse = value;
	}

	[global::IKVM.Attributes.HideFromJava]
	protected PutRidsInProcessResponseType(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
