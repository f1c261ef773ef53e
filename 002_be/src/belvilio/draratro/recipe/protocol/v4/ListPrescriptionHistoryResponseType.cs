/*
 * Holds the reply to a list-prescription-history call: the inherited status fields plus one
 * secured content payload. JAXB reads and writes that payload through the field, and consumers
 * read it with the getter.
 */
using System;
using System.Runtime.Serialization;
using ikvm.lang;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// Because of FIELD access, any logic placed in the getter or setter is skipped when JAXB
	/// parses or writes XML. The propOrder entry must equal the field name.
	/// </summary>
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name="ListPrescriptionHistoryResponseType", propOrder=new string[] {"securedListPrescriptionHistoryResponse"})]
	[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/commons/protocol/v2/StatusResponseType;")]
	[Serializable]
	public class ListPrescriptionHistoryResponseType : be.belvilio.draratro.commons.protocol.v2.StatusResponseType
	{
		[global::IKVM.Attributes.LineNumberTable(35)]
		public ListPrescriptionHistoryResponseType()
		{
		}

		// Returns the stored payload, which may be null if the element was absent.
		[global::IKVM.Attributes.LineNumberTable(51)]
		[global::IKVM.Attributes.Signature("()Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredListPrescriptionHistoryResponse()
		{
			return securedListPrescriptionHistoryResponse;
		}

		// Replaces the payload reference without checking it.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 127, 162, 104 })]
		[global::IKVM.Attributes.Signature("(Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;)V")]
		public virtual void setSecuredListPrescriptionHistoryResponse(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
		{
			securedListPrescriptionHistoryResponse = value;
		}

		// Serialization constructor that forwards to StatusResponseType and adds no state of its
		// own.
		[global::IKVM.Attributes.HideFromJava]
		protected ListPrescriptionHistoryResponseType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		// Not marked required, so a reply without SecuredListPrescriptionHistoryResponse leaves
		// this null.
		[javax.xml.bind.annotation.XmlElement(name="SecuredListPrescriptionHistoryResponse")]
		[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedListPrescriptionHistoryResponse;
	}
}
