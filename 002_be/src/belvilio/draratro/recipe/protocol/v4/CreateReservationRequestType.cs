/*
 * Request message that extends RequestType with one required secured payload for creating a
 * reservation. The setter appears before the constructor here, but member order in the source has
 * no effect; propOrder alone decides the XML order.
 */
using System;
using System.Runtime.Serialization;
using global::be.belvilio.draratro.recipe.core.v4;
using global::be.belvilio.draratro.recipe.protocol.v4;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	
	
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = "CreateReservationRequestType", propOrder = new string[]{"securedCreateReservationRequest"})]
	[System.Serializable]
	public class CreateReservationRequestType : RequestType
	{
		
		// Required affects only the schema mapping. Nothing here stops a null from being set.
		[global::javax.xml.bind.annotation.XmlElement(name = "SecuredCreateReservationRequest", required = true)]
		protected internal SecuredContentType securedCreateReservationRequest;

        public virtual void setSecuredCreateReservationRequest(SecuredContentType value)
		{
			this.securedCreateReservationRequest = value;
		}

		/// <summary>
		/// A default constructor.  No properties are assigned default values.
		/// </summary>

		public CreateReservationRequestType() : base()
		{
		}

        public virtual SecuredContentType getSecuredCreateReservationRequest()
		{
			return this.securedCreateReservationRequest;
		}
		
		// Constructor used by .NET serialization. It only forwards both arguments to the base.
		protected CreateReservationRequestType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : 
				base(a, b)
		{
		}
	}
}
