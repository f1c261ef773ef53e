/*
 * Represents the outcome of a list-open-rids call: StatusResponseType status fields plus one
 * secured content element. JAXB fills the field directly from XML, and the getter hands it to
 * callers.
 */
using System;
using System.Runtime.Serialization;
using ikvm.lang;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// Field binding means unmarshalling does not call setSecuredListOpenRidsResponse. Keep
	/// propOrder and the field name in step.
	/// </summary>
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name="ListOpenRidsResponseType", propOrder=new string[] {"securedListOpenRidsResponse"})]
	[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/commons/protocol/v2/StatusResponseType;")]
	[Serializable]
	public class ListOpenRidsResponseType : be.belvilio.draratro.commons.protocol.v2.StatusResponseType
	{
		[global::IKVM.Attributes.LineNumberTable(35)]
		public ListOpenRidsResponseType()
		{
		}

		[global::IKVM.Attributes.LineNumberTable(51)]
		[global::IKVM.Attributes.Signature("()Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredListOpenRidsResponse()
		{
			return securedListOpenRidsResponse;
		}

		// Stores the given reference unchecked; null is allowed.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 127, 162, 104 })]
		[global::IKVM.Attributes.Signature("(Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;)V")]
		public virtual void setSecuredListOpenRidsResponse(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
		{
			securedListOpenRidsResponse = value;
		}

		// Serialization constructor that leaves restoring state entirely to the base class.
		[global::IKVM.Attributes.HideFromJava]
		protected ListOpenRidsResponseType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		// Optional element with no required flag. If SecuredListOpenRidsResponse is missing from
		// the reply, this field stays null, so check it before use.
		[javax.xml.bind.annotation.XmlElement(name="SecuredListOpenRidsResponse")]
		[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedListOpenRidsResponse;
	}
}
