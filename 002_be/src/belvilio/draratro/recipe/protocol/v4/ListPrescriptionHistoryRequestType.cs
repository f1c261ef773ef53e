/*
 * Models a list-prescription-history request as a single secured content element added to
 * RequestType. JAXB binds the element to the field directly, and code assembling a request fills
 * it with the setter before marshalling.
 */
using System;
using System.Runtime.Serialization;
using ikvm.lang;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// Access type FIELD means JAXB bypasses getSecuredListPrescriptionHistoryRequest and its
	/// setter. propOrder lists the field by its exact name.
	/// </summary>
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name="ListPrescriptionHistoryRequestType", propOrder=new string[] {"securedListPrescriptionHistoryRequest"})]
	[Serializable]
	public class ListPrescriptionHistoryRequestType : RequestType
	{
		// JAXB uses this no-argument constructor to create the object when unmarshalling.
		[global::IKVM.Attributes.LineNumberTable(34)]
		public ListPrescriptionHistoryRequestType()
		{
		}

		[global::IKVM.Attributes.LineNumberTable(50)]
		[global::IKVM.Attributes.Signature("()Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredListPrescriptionHistoryRequest()
		{
			return securedListPrescriptionHistoryRequest;
		}

		// Simple assignment with no validation; null is stored as given.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 127, 130, 104 })]
		[global::IKVM.Attributes.Signature("(Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;)V")]
		public virtual void setSecuredListPrescriptionHistoryRequest(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
		{
			securedListPrescriptionHistoryRequest = value;
		}

		// Defers the whole of .NET deserialization to the RequestType constructor.
		[global::IKVM.Attributes.HideFromJava]
		protected ListPrescriptionHistoryRequestType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		// required=true flags the element as mandatory in the XML mapping only. Nothing here
		// refuses a null value.
		[javax.xml.bind.annotation.XmlElement(name="SecuredListPrescriptionHistoryRequest", required=true)]
		[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedListPrescriptionHistoryRequest;
	}
}
