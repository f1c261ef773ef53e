/*
 * Response message for prescription creation: the status data of StatusResponseType plus an
 * optional SecuredContentType element carrying the response body. The accessors read and assign
 * that single field directly.
 */
using System;
using System.Runtime.Serialization;
using global::be.belvilio.draratro.commons.protocol.v2;
using global::be.belvilio.draratro.recipe.core.v4;
using global::be.belvilio.draratro.recipe.protocol.v4;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	
	
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = "CreatePrescriptionResponseType", propOrder = new string[]{"securedCreatePrescriptionResponse"})]
	[System.Serializable]
	public class CreatePrescriptionResponseType : StatusResponseType
	{
		
		// Optional element. A response without it unmarshals with this field null, so callers
		// check for null before using the payload.
		[global::javax.xml.bind.annotation.XmlElement(name = "SecuredCreatePrescriptionResponse")]
		protected internal SecuredContentType securedCreatePrescriptionResponse;

		/// <summary>
		/// A default constructor.  No properties are assigned default values.
		/// </summary>

		public CreatePrescriptionResponseType() : base()
		{
		}
		
		public virtual SecuredContentType getSecuredCreatePrescriptionResponse()
		{
			return this.securedCreatePrescriptionResponse;
		}
		
		public virtual void setSecuredCreatePrescriptionResponse(SecuredContentType value)
		{
			this.securedCreatePrescriptionResponse = value;
		}
		
		// Serialization constructor that hands both arguments to the base and does nothing else.
		protected CreatePrescriptionResponseType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : 
				base(a, b)
		{
		}
	}
}
