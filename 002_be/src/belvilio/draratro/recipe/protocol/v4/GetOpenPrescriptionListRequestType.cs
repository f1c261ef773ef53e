/*
 * Request message that extends RequestType with one required secured payload asking for the open
 * prescription list. Its single element follows the base type's elements in the XML, and the
 * accessors expose the field with no validation or copying.
 */
using System;
using System.Runtime.Serialization;
using global::be.belvilio.draratro.recipe.core.v4;
using global::be.belvilio.draratro.recipe.protocol.v4;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = "GetOpenPrescriptionListRequestType", propOrder = new string[]{"securedGetOpenPrescriptionListRequest"})]
	[System.Serializable]
	public class GetOpenPrescriptionListRequestType : RequestType
	{
		
        // Required affects the schema mapping only. A null set through the setter is kept, and
        // JAXB then leaves the element out.
        [global::javax.xml.bind.annotation.XmlElement(name = "SecuredGetOpenPrescriptionListRequest", required = true)]
		protected internal SecuredContentType securedGetOpenPrescriptionListRequest;

		/// <summary>
		/// A default constructor.  No properties are assigned default values.
		/// </summary>

		public GetOpenPrescriptionListRequestType() : base()
		{
		}
		
		public virtual SecuredContentType getSecuredGetOpenPrescriptionListRequest()
		{
			return this.securedGetOpenPrescriptionListRequest;
		}

        // Stores the reference as given, so later changes to the same SecuredContentType object
        // show up when the request is marshalled.
        public virtual void setSecuredGetOpenPrescriptionListRequest(SecuredContentType value)
		{
			this.securedGetOpenPrescriptionListRequest = value;
		}

		// Constructor used by .NET serialization when restoring an instance. It only forwards both
		// arguments to the base.
		protected GetOpenPrescriptionListRequestType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : 
				base(a, b)
		{
		}
	}
}
