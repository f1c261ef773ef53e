/*
 * Holds the outcome of a list-relations call, which is the inherited status fields plus one
 * secured content payload. JAXB maps the payload element straight to the field, and callers read
 * it with the getter.
 */
using System;
using System.Runtime.Serialization;
using ikvm.lang;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// FIELD access means JAXB neither calls nor depends on the accessors, so changes to them do
	/// not affect XML binding. propOrder must equal the field name.
	/// </summary>
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name="ListRelationsResponseType", propOrder=new string[] {"securedListRelationsResponse"})]
	[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/commons/protocol/v2/StatusResponseType;")]
	[Serializable]
	public class ListRelationsResponseType : be.belvilio.draratro.commons.protocol.v2.StatusResponseType
	{
		[global::IKVM.Attributes.LineNumberTable(35)]
		public ListRelationsResponseType()
		{
		}

		[global::IKVM.Attributes.LineNumberTable(51)]
		[global::IKVM.Attributes.Signature("()Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredListRelationsResponse()
		{
			return securedListRelationsResponse;
		}

		// Stores the given reference unchanged; null is allowed.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 127, 162, 104 })]
		[global::IKVM.Attributes.Signature("(Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;)V")]
		public virtual void setSecuredListRelationsResponse(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
		{
			securedListRelationsResponse = value;
		}

		// Restores a serialized instance by handing info and context to StatusResponseType.
		[global::IKVM.Attributes.HideFromJava]
		protected ListRelationsResponseType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		// No required flag is set, so this is null whenever the reply lacks a
		// SecuredListRelationsResponse element. Check for null before use.
		[javax.xml.bind.annotation.XmlElement(name="SecuredListRelationsResponse")]
		[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedListRelationsResponse;
	}
}
