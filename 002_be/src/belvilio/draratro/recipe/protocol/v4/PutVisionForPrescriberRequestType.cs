/*
 * Builds the put-vision-for-prescriber request, which is the only request here with two elements:
 * the secured content and the prescriber's administrative information. JAXB reads both fields
 * directly in the order set by propOrder. The two setter and getter pairs store and return
 * references without checks.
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
/// propOrder fixes the XML sequence: SecuredPutVisionForPrescriberRequest is written first, then
/// AdministrativeInformation, whatever order the members are declared in. Adding a field without
/// listing it here makes JAXB reject the class.
/// </summary>
[Serializable]
[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
[XmlType(name = "PutVisionForPrescriberRequestType", propOrder = new string[] { "securedPutVisionForPrescriberRequest", "administrativeInformation" })]
public class PutVisionForPrescriberRequestType : RequestType
{
	// Both elements are marked required, but neither setter enforces it. A request built with only
	// one of them set marshals with the other element missing.
	[XmlElement(name = "SecuredPutVisionForPrescriberRequest", required = true)]
	protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedPutVisionForPrescriberRequest;

	// This is plain data, outside the secured element, bound to its own element name.
	[XmlElement(name = "AdministrativeInformation", required = true)]
	protected internal be.belvilio.draratro.recipe.core.v4.PrescriberPutVisionInformationType administrativeInformation;

	[LineNumberTable(new byte[] { 159, 126, 162, 104 })]
	public virtual void setSecuredPutVisionForPrescriberRequest(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
	{
		securedPutVisionForPrescriberRequest = value;
	}

	[LineNumberTable(37)]
	public PutVisionForPrescriberRequestType()
	{
	}

	[LineNumberTable(55)]
	public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredPutVisionForPrescriberRequest()
	{
		return securedPutVisionForPrescriberRequest;
	}

	[LineNumberTable(new byte[] { 159, 120, 162, 104 })]
	public virtual void setAdministrativeInformation(be.belvilio.draratro.recipe.core.v4.PrescriberPutVisionInformationType value)
	{
		administrativeInformation = value;
	}

	[LineNumberTable(79)]
	public virtual be.belvilio.draratro.recipe.core.v4.PrescriberPutVisionInformationType getAdministrativeInformation()
	{
		return administrativeInformation;
	}

	[global::IKVM.Attributes.HideFromJava]
	protected PutVisionForPrescriberRequestType(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
