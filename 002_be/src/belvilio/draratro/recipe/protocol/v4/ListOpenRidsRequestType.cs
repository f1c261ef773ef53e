/*
 * Wraps a list-open-rids request in one secured content element on top of RequestType. JAXB maps
 * the element straight to the field, while the setter and getter serve code that builds or
 * inspects the request.
 */
using System;
using System.Runtime.Serialization;
using ikvm.lang;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// With FIELD access, JAXB never goes through the accessors. propOrder must keep spelling the
	/// field name exactly.
	/// </summary>
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name="ListOpenRidsRequestType", propOrder=new string[] {"securedListOpenRidsRequest"})]
	[Serializable]
	public class ListOpenRidsRequestType : RequestType
	{
		// JAXB instantiates requests through this no-argument constructor.
		[global::IKVM.Attributes.LineNumberTable(34)]
		public ListOpenRidsRequestType()
		{
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 127, 130, 104 })]
		[global::IKVM.Attributes.Signature("(Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;)V")]
		public virtual void setSecuredListOpenRidsRequest(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
		{
			securedListOpenRidsRequest = value;
		}

		[global::IKVM.Attributes.LineNumberTable(50)]
		[global::IKVM.Attributes.Signature("()Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredListOpenRidsRequest()
		{
			return securedListOpenRidsRequest;
		}

		// Passes serialization data to RequestType and does nothing else.
		[global::IKVM.Attributes.HideFromJava]
		protected ListOpenRidsRequestType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		// required=true makes SecuredListOpenRidsRequest mandatory in the XML mapping. The setter
		// does not enforce this and still accepts null.
		[javax.xml.bind.annotation.XmlElement(name="SecuredListOpenRidsRequest", required=true)]
		[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedListOpenRidsRequest;
	}
}
