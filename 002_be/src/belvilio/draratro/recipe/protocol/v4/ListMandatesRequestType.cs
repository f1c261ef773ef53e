/*
 * Wraps a list-mandates request as a single secured content element on top of the RequestType
 * base. JAXB fills the field directly from XML, and callers building a request set it through the
 * setter before marshalling.
 */
using System;
using System.Runtime.Serialization;
using ikvm.lang;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// Field-level access lets JAXB bypass the accessors. propOrder names the field, so a rename
	/// must be made in both places.
	/// </summary>
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name="ListMandatesRequestType", propOrder=new string[] {"securedListMandatesRequest"})]
	[Serializable]
	public class ListMandatesRequestType : RequestType
	{
		// JAXB creates instances through this no-argument constructor during unmarshalling.
		[global::IKVM.Attributes.LineNumberTable(34)]
		public ListMandatesRequestType()
		{
		}

		[global::IKVM.Attributes.LineNumberTable(50)]
		[global::IKVM.Attributes.Signature("()Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredListMandatesRequest()
		{
			return securedListMandatesRequest;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 127, 130, 104 })]
		[global::IKVM.Attributes.Signature("(Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;)V")]
		public virtual void setSecuredListMandatesRequest(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
		{
			securedListMandatesRequest = value;
		}

		// Hook for .NET serialization that does nothing beyond passing info and context to
		// RequestType.
		[global::IKVM.Attributes.HideFromJava]
		protected ListMandatesRequestType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		// required=true marks SecuredListMandatesRequest as mandatory in the XML mapping. The
		// setter does not enforce this and will still store null.
		[javax.xml.bind.annotation.XmlElement(name="SecuredListMandatesRequest", required=true)]
		[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedListMandatesRequest;
	}
}
