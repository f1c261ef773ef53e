/*
 * Response message for reservation creation: StatusResponseType's status data plus an optional
 * secured payload. The getter sits before the constructor, but member order in the source does not
 * change the XML, which follows propOrder.
 */
using System;
using System.Runtime.Serialization;
using global::be.belvilio.draratro.commons.protocol.v2;
using global::be.belvilio.draratro.recipe.core.v4;
using global::be.belvilio.draratro.recipe.protocol.v4;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	
	
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = "CreateReservationResponseType", propOrder = new string[]{"securedCreateReservationResponse"})]
	[System.Serializable]
	public class CreateReservationResponseType : StatusResponseType
	{
		
		// Optional element. When a response omits it, this field stays null after unmarshalling.
		[global::javax.xml.bind.annotation.XmlElement(name = "SecuredCreateReservationResponse")]
		protected internal SecuredContentType securedCreateReservationResponse;


        public virtual SecuredContentType getSecuredCreateReservationResponse()
		{
			return this.securedCreateReservationResponse;
		}

		/// <summary>
		/// A default constructor.  No properties are assigned default values.
		/// </summary>

		public CreateReservationResponseType() : base()
		{
		}

        public virtual void setSecuredCreateReservationResponse(SecuredContentType value)
		{
			this.securedCreateReservationResponse = value;
		}

		// Hands the serialization data to the base constructor and does nothing more.
		protected CreateReservationResponseType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : 
				base(a, b)
		{
		}
	}
}
