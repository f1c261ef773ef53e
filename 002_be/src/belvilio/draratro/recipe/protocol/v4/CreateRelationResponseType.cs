/*
 * Response message for relation creation: StatusResponseType's status data plus an optional
 * secured payload. Field access lets JAXB fill the field directly on unmarshalling.
 */
using System;
using System.Runtime.Serialization;
using global::be.belvilio.draratro.commons.protocol.v2;
using global::be.belvilio.draratro.recipe.core.v4;
using global::be.belvilio.draratro.recipe.protocol.v4;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	
	
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = "CreateRelationResponseType", propOrder = new string[]{"securedCreateRelationResponse"})]
	[System.Serializable]
	public class CreateRelationResponseType : StatusResponseType
	{
		
		// No required flag, so this element may be absent from a response. The getter then returns
		// null.
		[global::javax.xml.bind.annotation.XmlElement(name = "SecuredCreateRelationResponse")]
		protected internal SecuredContentType securedCreateRelationResponse;

		/// <summary>
		/// A default constructor.  No properties are assigned default values.
		/// </summary>

		public CreateRelationResponseType() : base()
		{
		}
		
		public virtual SecuredContentType getSecuredCreateRelationResponse()
		{
			return this.securedCreateRelationResponse;
		}
		
		public virtual void setSecuredCreateRelationResponse(SecuredContentType value)
		{
			this.securedCreateRelationResponse = value;
		}
		
		// Passes the serialization data to the base constructor unchanged.
		protected CreateRelationResponseType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : 
				base(a, b)
		{
		}
	}
}
