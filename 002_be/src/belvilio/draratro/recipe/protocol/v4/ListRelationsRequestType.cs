/*
 * Wraps a list-relations request as one secured content element added to RequestType. JAXB writes
 * the element into the field directly, and application code sets and reads it through the setter
 * and getter.
 */
using System;
using System.Runtime.Serialization;
using ikvm.lang;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// Field-level JAXB access skips the accessors entirely. The propOrder entry must keep naming
	/// securedListRelationsRequest.
	/// </summary>
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name="ListRelationsRequestType", propOrder=new string[] {"securedListRelationsRequest"})]
	[Serializable]
	public class ListRelationsRequestType : RequestType
	{
		// JAXB needs this no-argument constructor when it unmarshals a request.
		[global::IKVM.Attributes.LineNumberTable(34)]
		public ListRelationsRequestType()
		{
		}

		// Assigns the reference without validation, so null is accepted.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 127, 130, 104 })]
		[global::IKVM.Attributes.Signature("(Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;)V")]
		public virtual void setSecuredListRelationsRequest(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
		{
			securedListRelationsRequest = value;
		}

		[global::IKVM.Attributes.LineNumberTable(50)]
		[global::IKVM.Attributes.Signature("()Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredListRelationsRequest()
		{
			return securedListRelationsRequest;
		}

		// .NET serialization constructor that passes its arguments to RequestType and adds nothing
		// more.
		[global::IKVM.Attributes.HideFromJava]
		protected ListRelationsRequestType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		// required=true marks the element as mandatory in the XML mapping, but the setter will
		// still store null.
		[javax.xml.bind.annotation.XmlElement(name="SecuredListRelationsRequest", required=true)]
		[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedListRelationsRequest;
	}
}
