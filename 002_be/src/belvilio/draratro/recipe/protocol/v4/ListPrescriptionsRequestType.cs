/*
 * Carries a list-prescriptions request as one secured content element on top of the RequestType
 * base. JAXB maps the element to the field directly, and the setter and getter are for code that
 * builds or reads the request.
 */
using System;
using System.Runtime.Serialization;
using ikvm.lang;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// FIELD access makes JAXB work on securedListPrescriptionsRequest itself rather than through
	/// the accessors. A rename must also update propOrder.
	/// </summary>
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name="ListPrescriptionsRequestType", propOrder=new string[] {"securedListPrescriptionsRequest"})]
	[Serializable]
	public class ListPrescriptionsRequestType : RequestType
	{
		// No-argument constructor that JAXB relies on to create instances.
		[global::IKVM.Attributes.LineNumberTable(34)]
		public ListPrescriptionsRequestType()
		{
		}

		// Stores the value as given; passing null is not rejected.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 127, 130, 104 })]
		[global::IKVM.Attributes.Signature("(Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;)V")]
		public virtual void setSecuredListPrescriptionsRequest(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
		{
			securedListPrescriptionsRequest = value;
		}

		[global::IKVM.Attributes.LineNumberTable(50)]
		[global::IKVM.Attributes.Signature("()Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredListPrescriptionsRequest()
		{
			return securedListPrescriptionsRequest;
		}

		// Hook for .NET binary serialization that leaves all restoration to RequestType.
		[global::IKVM.Attributes.HideFromJava]
		protected ListPrescriptionsRequestType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		// required=true declares SecuredListPrescriptionsRequest mandatory in the mapping. This
		// class does not enforce that.
		[javax.xml.bind.annotation.XmlElement(name="SecuredListPrescriptionsRequest", required=true)]
		[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedListPrescriptionsRequest;
	}
}
