/*
 * Carries a list-open-prescriptions request as one secured content element added to the
 * RequestType base. Code building a request sets the element through the setter, and JAXB marshals
 * the field directly. When XML is parsed, JAXB writes the field itself, and the getter reads it
 * back.
 */
using System;
using System.Runtime.Serialization;
using ikvm.lang;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// JAXB binds the field rather than the property, so setSecuredListOpenPrescriptionsRequest is
	/// skipped during unmarshalling. propOrder refers to the field name.
	/// </summary>
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name="ListOpenPrescriptionsRequestType", propOrder=new string[] {"securedListOpenPrescriptionsRequest"})]
	[Serializable]
	public class ListOpenPrescriptionsRequestType : RequestType
	{
		// Performs a bare assignment: no check, and null is stored as is.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 127, 130, 104 })]
		[global::IKVM.Attributes.Signature("(Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;)V")]
		public virtual void setSecuredListOpenPrescriptionsRequest(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
		{
			securedListOpenPrescriptionsRequest = value;
		}

		// JAXB needs this parameterless constructor to create the object.
		[global::IKVM.Attributes.LineNumberTable(34)]
		public ListOpenPrescriptionsRequestType()
		{
		}

		[global::IKVM.Attributes.LineNumberTable(50)]
		[global::IKVM.Attributes.Signature("()Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredListOpenPrescriptionsRequest()
		{
			return securedListOpenPrescriptionsRequest;
		}

		// Serialization constructor that forwards info and context to RequestType and adds no
		// state of its own.
		[global::IKVM.Attributes.HideFromJava]
		protected ListOpenPrescriptionsRequestType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		// Marked required=true in the XML mapping, but only the mapping says so; this class stores
		// null without complaint.
		[javax.xml.bind.annotation.XmlElement(name="SecuredListOpenPrescriptionsRequest", required=true)]
		[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedListOpenPrescriptionsRequest;
	}
}
