/*
 * Represents the reply to a list-prescriptions call: StatusResponseType status fields plus one
 * secured content element. JAXB fills the field straight from XML, and the getter exposes the
 * element to callers.
 */
using System;
using System.Runtime.Serialization;
using ikvm.lang;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// JAXB binds the field, not the property, so setSecuredListPrescriptionsResponse does not run
	/// during unmarshalling. propOrder must match the field name.
	/// </summary>
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name="ListPrescriptionsResponseType", propOrder=new string[] {"securedListPrescriptionsResponse"})]
	[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/commons/protocol/v2/StatusResponseType;")]
	[Serializable]
	public class ListPrescriptionsResponseType : be.belvilio.draratro.commons.protocol.v2.StatusResponseType
	{
		// JAXB creates the reply through this parameterless constructor.
		[global::IKVM.Attributes.LineNumberTable(35)]
		public ListPrescriptionsResponseType()
		{
		}

		[global::IKVM.Attributes.LineNumberTable(51)]
		[global::IKVM.Attributes.Signature("()Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredListPrescriptionsResponse()
		{
			return securedListPrescriptionsResponse;
		}

		// Plain assignment without checks; null clears the element.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 127, 162, 104 })]
		[global::IKVM.Attributes.Signature("(Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;)V")]
		public virtual void setSecuredListPrescriptionsResponse(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
		{
			securedListPrescriptionsResponse = value;
		}

		// Deserialization constructor that delegates entirely to StatusResponseType.
		[global::IKVM.Attributes.HideFromJava]
		protected ListPrescriptionsResponseType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		// Optional element, since no required flag is set. When SecuredListPrescriptionsResponse
		// is absent, the getter returns null.
		[javax.xml.bind.annotation.XmlElement(name="SecuredListPrescriptionsResponse")]
		[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedListPrescriptionsResponse;
	}
}
