/*
 * Models a list-notifications request that carries one secured content element and inherits the
 * rest from RequestType. JAXB writes the element into the field directly, and the setter and
 * getter let application code fill and read it.
 */
using System;
using System.Runtime.Serialization;
using ikvm.lang;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// Access type FIELD makes JAXB skip the accessors. propOrder must match the field name
	/// securedListNotificationsRequest exactly.
	/// </summary>
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name="ListNotificationsRequestType", propOrder=new string[] {"securedListNotificationsRequest"})]
	[Serializable]
	public class ListNotificationsRequestType : RequestType
	{
		[global::IKVM.Attributes.LineNumberTable(34)]
		public ListNotificationsRequestType()
		{
		}

		// Assigns the value as given without validation; passing null is allowed here.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 127, 130, 104 })]
		[global::IKVM.Attributes.Signature("(Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;)V")]
		public virtual void setSecuredListNotificationsRequest(be.belvilio.draratro.recipe.core.v4.SecuredContentType value)
		{
			securedListNotificationsRequest = value;
		}

		[global::IKVM.Attributes.LineNumberTable(50)]
		[global::IKVM.Attributes.Signature("()Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType getSecuredListNotificationsRequest()
		{
			return securedListNotificationsRequest;
		}

		// .NET serialization constructor. It adds nothing of its own and defers to the RequestType
		// constructor.
		[global::IKVM.Attributes.HideFromJava]
		protected ListNotificationsRequestType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		// required=true declares the SecuredListNotificationsRequest element mandatory in the
		// mapping. Nothing in this class rejects a null value.
		[javax.xml.bind.annotation.XmlElement(name="SecuredListNotificationsRequest", required=true)]
		[global::IKVM.Attributes.Signature("Lbe/belvilio/draratro/recipe/core/v4/SecuredContentType;")]
		protected internal be.belvilio.draratro.recipe.core.v4.SecuredContentType securedListNotificationsRequest;
	}
}
