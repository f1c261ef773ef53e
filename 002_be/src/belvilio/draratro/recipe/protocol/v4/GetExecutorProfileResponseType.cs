/*
 * Response message for the executor profile request: StatusResponseType's status data plus an
 * optional secured payload holding the profile response. The accessors read and assign that one
 * field directly.
 */
using System;
using System.Runtime.Serialization;
using global::be.belvilio.draratro.commons.protocol.v2;
using global::be.belvilio.draratro.recipe.core.v4;
using global::be.belvilio.draratro.recipe.protocol.v4;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	
	
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = "GetExecutorProfileResponseType", propOrder = new string[]{"securedGetExecutorProfileResponse"})]
	[System.Serializable]
	public class GetExecutorProfileResponseType : StatusResponseType
	{
		
		// Not marked required, so a response may arrive without this element. The getter then
		// returns null, and callers check for that before reading the bytes.
		[global::javax.xml.bind.annotation.XmlElement(name = "SecuredGetExecutorProfileResponse")]
		protected internal SecuredContentType securedGetExecutorProfileResponse;

		/// <summary>
		/// A default constructor.  No properties are assigned default values.
		/// </summary>

		public GetExecutorProfileResponseType() : base()
		{
		}

		public virtual SecuredContentType getSecuredGetExecutorProfileResponse()
		{
			return this.securedGetExecutorProfileResponse;
		}
		
		public virtual void setSecuredGetExecutorProfileResponse(SecuredContentType value)
		{
			this.securedGetExecutorProfileResponse = value;
		}
		
		// Passes the serialization data straight to the base constructor.
		protected GetExecutorProfileResponseType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : 
				base(a, b)
		{
		}
	}
}
