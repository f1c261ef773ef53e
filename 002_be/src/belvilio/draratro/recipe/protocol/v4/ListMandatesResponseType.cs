/*
 * Holds the outcome of a list-mandates call: the inherited status fields plus one secured content
 * payload. JAXB maps the payload element to the field directly, and the getter exposes it to code
 * that reads the reply.
 */
using System;
using System.Runtime.Serialization;
using ikvm.lang;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// FIELD access means unmarshalling writes securedListMandatesResponse without calling
	/// setSecuredListMandatesResponse. Any logic added to the setter would therefore not run for
	/// parsed XML.
	/// </summary>
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name="ListMandatesResponseType", propOrder=new string[] {"securedListMandatesResponse"})]
	[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/commons/protocol/v2/StatusResponseType;")]
	[Serializable]
	public class ListMandatesResponseType : be.belvilio.draratro.commons.protocol.v2.StatusResponseType
	{
		[global::IKVM.Attributes.LineNumberTable(35)]
		public ListMandatesResponseType()
		{
		}

		[global::IKVM.Attributes.LineNumberTable(51)]
		[global::IKVM.Attributes.Signature("()Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredListMandatesResponse()
		{
			return securedListMandatesResponse;
		}

		// Plain assignment: null clears the payload, and no copy is made.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 127, 162, 104 })]
		[global::IKVM.Attributes.Signature("(Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;)V")]
		public virtual void setSecuredListMandatesResponse(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
		{
			securedListMandatesResponse = value;
		}

		// Deserialization constructor that hands all restoration to StatusResponseType.
		[global::IKVM.Attributes.HideFromJava]
		protected ListMandatesResponseType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		// Not marked required, so this stays null when the reply carries no
		// SecuredListMandatesResponse element. Check for null before using it.
		[javax.xml.bind.annotation.XmlElement(name="SecuredListMandatesResponse")]
		[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedListMandatesResponse;
	}
}
