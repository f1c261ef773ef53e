/*
 * Holds the one secured payload of a put-feedback-flag request so that JAXB can turn it into XML
 * and read it back. During binding JAXB reads and writes the field directly. Callers use the
 * getter and setter, which store and return the same reference without checks.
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
/// Field access means JAXB binds the field itself rather than the get/set pair, so a renamed field
/// must also be renamed in propOrder.
/// </summary>
[Serializable]
[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
[XmlType(name = "PutFeedbackFlagRequestType", propOrder = new string[] { "securedPutFeedbackFlagRequest" })]
public class PutFeedbackFlagRequestType : RequestType
{
	// The element is marked required, but the setter accepts null and nothing here enforces
	// presence before marshalling.
	[XmlElement(name = "SecuredPutFeedbackFlagRequest", required = true)]
	protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedPutFeedbackFlagRequest;

	[LineNumberTable(new byte[] { 159, 127, 130, 104 })]
	public virtual void setSecuredPutFeedbackFlagRequest(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
	{
		securedPutFeedbackFlagRequest = value;
	}

	[LineNumberTable(34)]
	public PutFeedbackFlagRequestType()
	{
	}

	[LineNumberTable(50)]
	public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredPutFeedbackFlagRequest()
	{
		return securedPutFeedbackFlagRequest;
	}

	[global::IKVM.Attributes.HideFromJava]
	protected PutFeedbackFlagRequestType(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
