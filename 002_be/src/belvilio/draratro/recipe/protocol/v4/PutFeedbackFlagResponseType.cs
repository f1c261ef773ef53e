/*
 * Adds one secured payload element to the status data that the base response type already carries.
 * JAXB fills the field directly, and the accessors only return or replace that reference.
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
/// propOrder covers only this class's own field; the inherited status fields keep the order set by
/// the base type.
/// </summary>
[Serializable]
[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
[XmlType(name = "PutFeedbackFlagResponseType", propOrder = new string[] { "securedPutFeedbackFlagResponse" })]
public class PutFeedbackFlagResponseType : be.belvilio.draratro.commons.protocol.v2.StatusResponseType
{
	// Unlike the request element, this one is not required, so a response with status alone leaves
	// it absent and the getter returns null.
	[XmlElement(name = "SecuredPutFeedbackFlagResponse")]
	protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedPutFeedbackFlagResponse;

	[LineNumberTable(35)]
	public PutFeedbackFlagResponseType()
	{
	}

	[LineNumberTable(51)]
	public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredPutFeedbackFlagResponse()
	{
		return securedPutFeedbackFlagResponse;
	}

	[LineNumberTable(new byte[] { 159, 127, 162, 104 })]
	public virtual void setSecuredPutFeedbackFlagResponse(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
	{
		securedPutFeedbackFlagResponse = value;
	}

	[global::IKVM.Attributes.HideFromJava]
	protected PutFeedbackFlagResponseType(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
