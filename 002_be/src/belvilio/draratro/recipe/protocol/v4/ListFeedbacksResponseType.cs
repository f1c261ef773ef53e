/*
 * Holds the reply to a list-feedbacks call, which is the status fields inherited from
 * StatusResponseType plus one secured content element. JAXB reads and writes that element straight
 * through the field, and other code uses the getter and setter.
 */
using System;
using System.Runtime.Serialization;
using ikvm.lang;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// With field access, JAXB binds securedListFeedbacksResponse directly and skips the setter
	/// while unmarshalling. The propOrder entry must keep naming that exact field.
	/// </summary>
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name="ListFeedbacksResponseType", propOrder=new string[] {"securedListFeedbacksResponse"})]
	[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/commons/protocol/v2/StatusResponseType;")]
	[Serializable]
	public class ListFeedbacksResponseType : be.belvilio.draratro.commons.protocol.v2.StatusResponseType
	{
		[global::IKVM.Attributes.LineNumberTable(35)]
		public ListFeedbacksResponseType()
		{
		}

		[global::IKVM.Attributes.LineNumberTable(51)]
		[global::IKVM.Attributes.Signature("()Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredListFeedbacksResponse()
		{
			return securedListFeedbacksResponse;
		}

		// Stores the reference exactly as given and does not check it, so null is accepted.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 127, 162, 104 })]
		[global::IKVM.Attributes.Signature("(Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;)V")]
		public virtual void setSecuredListFeedbacksResponse(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
		{
			securedListFeedbacksResponse = value;
		}

		// Constructor used by .NET binary serialization. The body is empty, so restoring state is
		// left entirely to the base constructor.
		[global::IKVM.Attributes.HideFromJava]
		protected ListFeedbacksResponseType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		// The element is optional here, with no required flag. A reply that lacks
		// SecuredListFeedbacksResponse leaves this field null, so callers of the getter must
		// handle null.
		[javax.xml.bind.annotation.XmlElement(name="SecuredListFeedbacksResponse")]
		[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedListFeedbacksResponse;
	}
}
