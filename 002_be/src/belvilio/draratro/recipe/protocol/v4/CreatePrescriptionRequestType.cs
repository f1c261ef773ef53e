/*
 * Request message for creating a prescription: a required secured payload followed by required
 * administrative information, in the order propOrder lists. Unlike the other request types here it
 * has two elements, so callers set both through the setters before marshalling. The administrative
 * part sits as plain XML beside the opaque bytes.
 */
using System;
using System.Runtime.Serialization;
using global::be.belvilio.draratro.recipe.core.v4;
using global::be.belvilio.draratro.recipe.protocol.v4;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	
	
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = "CreatePrescriptionRequestType", propOrder = new string[]{"securedCreatePrescriptionRequest", "administrativeInformation"})]
	[System.Serializable]
	public class CreatePrescriptionRequestType : RequestType
	{
		
		[global::javax.xml.bind.annotation.XmlElement(name = "SecuredCreatePrescriptionRequest", required = true)]
		protected internal SecuredContentType securedCreatePrescriptionRequest;

        // The administrative block is an ordinary CreatePrescriptionAdministrativeInformationType,
        // so its strings and key identifier appear as normal XML elements rather than inside the
        // secured bytes.
        [global::javax.xml.bind.annotation.XmlElement(name = "AdministrativeInformation", required = true)]
		protected internal CreatePrescriptionAdministrativeInformationType administrativeInformation;

		/// <summary>
		/// A default constructor.  No properties are assigned default values.
		/// </summary>

		public CreatePrescriptionRequestType() : base()
		{
		}

        public virtual void setSecuredCreatePrescriptionRequest(SecuredContentType value)
		{
			this.securedCreatePrescriptionRequest = value;
		}

        public virtual void setAdministrativeInformation(CreatePrescriptionAdministrativeInformationType value)
		{
			this.administrativeInformation = value;
		}

        public virtual SecuredContentType getSecuredCreatePrescriptionRequest()
		{
			return this.securedCreatePrescriptionRequest;
		}

        public virtual CreatePrescriptionAdministrativeInformationType getAdministrativeInformation()
		{
			return this.administrativeInformation;
		}

		// Only forwards the serialization data to the base constructor.
		protected CreatePrescriptionRequestType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : 
				base(a, b)
		{
		}
	}
}
