/*
 * Request message that extends RequestType with one required secured payload asking for an
 * executor profile. JAXB binds the single field directly, and the accessors assign and return it
 * without checks.
 */
using System;
using System.Runtime.Serialization;
using global::be.belvilio.draratro.recipe.core.v4;
using global::be.belvilio.draratro.recipe.protocol.v4;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	
	
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = "GetExecutorProfileRequestType", propOrder = new string[]{"securedGetExecutorProfileRequest"})]
	[System.Serializable]
	public class GetExecutorProfileRequestType : RequestType
	{
		
		// Required shapes the schema only. The setter still accepts null, and JAXB then omits the
		// element.
		[global::javax.xml.bind.annotation.XmlElement(name = "SecuredGetExecutorProfileRequest", required = true)]
		protected internal SecuredContentType securedGetExecutorProfileRequest;

		/// <summary>
		/// A default constructor.  No properties are assigned default values.
		/// </summary>

		public GetExecutorProfileRequestType() : base()
		{
		}

		public virtual void setSecuredGetExecutorProfileRequest(SecuredContentType value)
		{
			this.securedGetExecutorProfileRequest = value;
		}
		
		public virtual SecuredContentType getSecuredGetExecutorProfileRequest()
		{
			return this.securedGetExecutorProfileRequest;
		}
		
		// Constructor called by .NET serialization. It forwards both arguments to the base
		// constructor.
		protected GetExecutorProfileRequestType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : 
				base(a, b)
		{
		}
	}
}
