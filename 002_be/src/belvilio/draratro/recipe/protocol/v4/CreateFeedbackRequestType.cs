/*
 * Request message that extends RequestType with one required secured payload, a SecuredContentType
 * whose bytes hold the feedback request body. JAXB writes that element after any elements the base
 * type contributes.
 */
using System;
using System.Runtime.Serialization;
using global::be.belvilio.draratro.recipe.core.v4;
using global::be.belvilio.draratro.recipe.protocol.v4;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	
	
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = "CreateFeedbackRequestType", propOrder = new string[]{"securedCreateFeedbackRequest"})]
	[System.Serializable]
	public class CreateFeedbackRequestType : RequestType
	{
		
		// Required shapes only the schema. A null value set here is not rejected by the setter.
		[global::javax.xml.bind.annotation.XmlElement(name = "SecuredCreateFeedbackRequest", required = true)]
		protected internal SecuredContentType securedCreateFeedbackRequest;

		/// <summary>
		/// A default constructor.  No properties are assigned default values.
		/// </summary>

		public CreateFeedbackRequestType() : base()
		{
		}

        public virtual SecuredContentType getSecuredCreateFeedbackRequest()
		{
			return this.securedCreateFeedbackRequest;
		}
		
		public virtual void setSecuredCreateFeedbackRequest(SecuredContentType value)
		{
			this.securedCreateFeedbackRequest = value;
		}
		
		// Constructor used by .NET serialization when restoring an instance. It only forwards both
		// arguments to the base constructor.
		protected CreateFeedbackRequestType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : 
				base(a, b)
		{
		}
	}
}
