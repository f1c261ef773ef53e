/*
 * Wraps the secured content of a put-RIDs-in-process request as a single XML element for JAXB
 * binding. The public accessors exchange that same reference with callers and do no validation or
 * copying of their own.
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
/// Under FIELD access, every non-transient field is mapped and must be listed in propOrder, or JAXB
/// rejects the class when building its context.
/// </summary>
[Serializable]
[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
[XmlType(name = "PutRidsInProcessRequestType", propOrder = new string[] { "securedPutRidsInProcessRequest" })]
public class PutRidsInProcessRequestType : RequestType
{
	// Declared required for the schema, yet setSecuredPutRidsInProcessRequest(null) is accepted,
	// so callers must set it before sending.
	[XmlElement(name = "SecuredPutRidsInProcessRequest", required = true)]
	protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedPutRidsInProcessRequest;

	[LineNumberTable(34)]
	public PutRidsInProcessRequestType()
	{
	}

	[LineNumberTable(50)]
	public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredPutRidsInProcessRequest()
	{
		return securedPutRidsInProcessRequest;
	}

	[LineNumberTable(new byte[] { 159, 127, 130, 104 })]
	public virtual void setSecuredPutRidsInProcessRequest(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
	{
		securedPutRidsInProcessRequest = value;
	}

	[global::IKVM.Attributes.HideFromJava]
	protected PutRidsInProcessRequestType(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
