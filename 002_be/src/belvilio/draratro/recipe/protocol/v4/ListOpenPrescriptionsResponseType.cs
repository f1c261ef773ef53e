/*
 * Holds the reply to a list-open-prescriptions call, which is the inherited status fields plus one
 * secured content payload. JAXB reads and writes the payload through the field, and callers read
 * it with the getter.
 */
using System;
using System.Runtime.Serialization;
using ikvm.lang;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// FIELD access routes JAXB around the getter and setter. Behaviour added to either accessor
	/// would not apply to XML that is parsed or produced.
	/// </summary>
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name="ListOpenPrescriptionsResponseType", propOrder=new string[] {"securedListOpenPrescriptionsResponse"})]
	[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/commons/protocol/v2/StatusResponseType;")]
	[Serializable]
	public class ListOpenPrescriptionsResponseType : be.belvilio.draratro.commons.protocol.v2.StatusResponseType
	{
		// Returns the stored reference, which is null when the reply had no
		// SecuredListOpenPrescriptionsResponse element.
		[global::IKVM.Attributes.LineNumberTable(51)]
		[global::IKVM.Attributes.Signature("()Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredListOpenPrescriptionsResponse()
		{
			return securedListOpenPrescriptionsResponse;
		}

		[global::IKVM.Attributes.LineNumberTable(35)]
		public ListOpenPrescriptionsResponseType()
		{
		}

		// Assigns without validation, so null clears the payload.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 127, 162, 104 })]
		[global::IKVM.Attributes.Signature("(Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;)V")]
		public virtual void setSecuredListOpenPrescriptionsResponse(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
		{
			securedListOpenPrescriptionsResponse = value;
		}

		// .NET deserialization hook. All state is restored by the StatusResponseType constructor.
		[global::IKVM.Attributes.HideFromJava]
		protected ListOpenPrescriptionsResponseType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		// Carries no required flag, so an absent element is legal and simply leaves this field
		// null.
		[javax.xml.bind.annotation.XmlElement(name="SecuredListOpenPrescriptionsResponse")]
		[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedListOpenPrescriptionsResponse;
	}
}
