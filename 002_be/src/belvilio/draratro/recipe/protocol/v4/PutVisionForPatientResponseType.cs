/*
 * Reply type that attaches one optional secured payload element to the inherited status response.
 * JAXB accesses the field directly. The accessors only expose it, and the serialization
 * constructor defers entirely to the base class.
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
/// Because propOrder names only securedPutVisionForPatientResponse, the base type's status elements
/// are handled by the base type's own mapping.
/// </summary>
[Serializable]
[XmlType(name = "PutVisionForPatientResponseType", propOrder = new string[] { "securedPutVisionForPatientResponse" })]
[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
public class PutVisionForPatientResponseType : be.belvilio.draratro.commons.protocol.v2.StatusResponseType
{
	// No required flag, so when the reply holds only status data this stays null after
	// unmarshalling and the getter returns null.
	[XmlElement(name = "SecuredPutVisionForPatientResponse")]
	protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedPutVisionForPatientResponse;

	[LineNumberTable(51)]
	public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredPutVisionForPatientResponse()
	{
		return securedPutVisionForPatientResponse;
	}

	[LineNumberTable(35)]
	public PutVisionForPatientResponseType()
	{
	}

	[LineNumberTable(new byte[] { 159, 127, 162, 104 })]
	public virtual void setSecuredPutVisionForPatientResponse(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
	{
		securedPutVisionForPatientResponse = value;
	}

	[global::IKVM.Attributes.HideFromJava]
	protected PutVisionForPatientResponseType(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
