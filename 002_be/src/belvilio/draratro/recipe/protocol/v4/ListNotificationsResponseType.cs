/*
 * Represents the reply to a list-notifications call: status fields from StatusResponseType plus a
 * single secured content element. JAXB populates the field directly from the XML, and readers get
 * it through the getter.
 */
using System;
using System.Runtime.Serialization;
using ikvm.lang;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// Because JAXB uses field access here, setter code is not run when a reply is parsed. Keep the
	/// propOrder entry identical to the field name.
	/// </summary>
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name="ListNotificationsResponseType", propOrder=new string[] {"securedListNotificationsResponse"})]
	[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/commons/protocol/v2/StatusResponseType;")]
	[Serializable]
	public class ListNotificationsResponseType : be.belvilio.draratro.commons.protocol.v2.StatusResponseType
	{
		// No-argument constructor that JAXB calls when it instantiates the reply during
		// unmarshalling.
		[global::IKVM.Attributes.LineNumberTable(35)]
		public ListNotificationsResponseType()
		{
		}

		[global::IKVM.Attributes.LineNumberTable(51)]
		[global::IKVM.Attributes.Signature("()Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredListNotificationsResponse()
		{
			return securedListNotificationsResponse;
		}

		// Stores the reference unchanged; null is accepted.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 127, 162, 104 })]
		[global::IKVM.Attributes.Signature("(Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;)V")]
		public virtual void setSecuredListNotificationsResponse(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
		{
			securedListNotificationsResponse = value;
		}

		// Restores a serialized instance by delegating wholly to the base constructor.
		[global::IKVM.Attributes.HideFromJava]
		protected ListNotificationsResponseType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		// Optional element, since no required flag is set. If SecuredListNotificationsRequest is
		// absent from the XML, the getter returns null.
		[javax.xml.bind.annotation.XmlElement(name="SecuredListNotificationsResponse")]
		[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedListNotificationsResponse;
	}
}
