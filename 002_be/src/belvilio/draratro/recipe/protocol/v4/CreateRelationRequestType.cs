/*
 * Request message that extends RequestType with one required secured payload for creating a
 * relation. JAXB writes the element by field access after the base type's elements.
 */
using System;
using System.Runtime.Serialization;
using global::be.belvilio.draratro.recipe.core.v4;
using global::be.belvilio.draratro.recipe.protocol.v4;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	
	
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = "CreateRelationRequestType", propOrder = new string[]{"securedCreateRelationRequest"})]
	[System.Serializable]
	public class CreateRelationRequestType : RequestType
	{
		
		// Marked required for the schema only. The setter stores whatever reference it is given,
		// null included.
		[global::javax.xml.bind.annotation.XmlElement(name = "SecuredCreateRelationRequest", required = true)]
		protected internal SecuredContentType securedCreateRelationRequest;

		/// <summary>
		/// A default constructor.  No properties are assigned default values.
		/// </summary>

		public CreateRelationRequestType() : base()
		{
		}

        public virtual SecuredContentType getSecuredCreateRelationRequest()
		{
			return this.securedCreateRelationRequest;
		}
		
		public virtual void setSecuredCreateRelationRequest(SecuredContentType value)
		{
			this.securedCreateRelationRequest = value;
		}
		
		// Constructor called by .NET serialization when restoring an instance. It forwards both
		// arguments to the base constructor.
		protected CreateRelationRequestType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : 
				base(a, b)
		{
		}
	}
}
