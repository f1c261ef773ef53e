/*
 * Response message that extends StatusResponseType, imported from the commons protocol namespace,
 * with an optional secured payload for the feedback response. Status data comes from the base
 * type; this class adds only the payload element.
 */
using System;
using System.Runtime.Serialization;
using global::be.belvilio.draratro.commons.protocol.v2;
using global::be.belvilio.draratro.recipe.core.v4;
using global::be.belvilio.draratro.recipe.protocol.v4;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	
	
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = "CreateFeedbackResponseType", propOrder = new string[]{"securedCreateFeedbackResponse"})]
	[System.Serializable]
	public class CreateFeedbackResponseType : StatusResponseType
	{
		
		// Not marked required, so an unmarshalled response may lack this element. The getter then
		// returns null, so check it before reading the bytes.
		[global::javax.xml.bind.annotation.XmlElement(name = "SecuredCreateFeedbackResponse")]
		protected internal SecuredContentType securedCreateFeedbackResponse;

		/// <summary>
		/// A default constructor.  No properties are assigned default values.
		/// </summary>

		public CreateFeedbackResponseType() : base()
		{
		}

        public virtual SecuredContentType getSecuredCreateFeedbackResponse()
		{
			return this.securedCreateFeedbackResponse;
		}
		
		public virtual void setSecuredCreateFeedbackResponse(SecuredContentType value)
		{
			this.securedCreateFeedbackResponse = value;
		}
		
		// Passes the serialization data straight to the base constructor.
		protected CreateFeedbackResponseType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : 
				base(a, b)
		{
		}
	}
}
