/*
 * Carries the secured content of a put-vision-for-patient request as its only element when JAXB
 * converts the object to and from XML. The setter and getter store and hand back the same object.
 * The deserialization constructor only forwards its arguments to the base request type.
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
/// Any new field must be added to this propOrder list, because FIELD access maps every field and
/// JAXB requires the two to match.
/// </summary>
[Serializable]
[XmlType(name = "PutVisionForPatientRequestType", propOrder = new string[] { "securedPutVisionForPatientRequest" })]
[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
public class PutVisionForPatientRequestType : RequestType
{
	// required only shapes the schema contract; the setter does not check, so a null here goes out
	// without this element.
	[XmlElement(name = "SecuredPutVisionForPatientRequest", required = true)]
	protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedPutVisionForPatientRequest;

	[LineNumberTable(new byte[] { 159, 127, 130, 104 })]
	public virtual void setSecuredPutVisionForPatientRequest(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
	{
		securedPutVisionForPatientRequest = value;
	}

	[LineNumberTable(34)]
	public PutVisionForPatientRequestType()
	{
	}

	[LineNumberTable(50)]
	public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredPutVisionForPatientRequest()
	{
		return securedPutVisionForPatientRequest;
	}

	[global::IKVM.Attributes.HideFromJava]
	protected PutVisionForPatientRequestType(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
