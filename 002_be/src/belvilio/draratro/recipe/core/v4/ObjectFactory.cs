/*
 * Registry that JAXB consults, through the XmlRegistry marker, to find the bound types of this
 * package. Each method returns a new, empty instance of one type, with every field still null.
 */
using System;
using global::java.io;
using global::java.lang;
using IKVM.Attributes;
using IKVM.Runtime;
using global::javax.xml.bind;
using global::javax.xml.bind.annotation;
using global::be.belvilio.draratro.recipe.core.v4;

namespace be.belvilio.draratro.recipe.core.v4
{
	[XmlRegistry]
	public class ObjectFactory : java.lang.Object
	{
		
		public ObjectFactory() : base()
		{
		}
		
		/// <summary>
		/// Create a new instance of {@link SecuredContentType }
		/// </summary>
		
		public virtual SecuredContentType createSecuredContentType()
		{
			return new SecuredContentType();
		}
		
		/// <summary>
		/// Create a new instance of {@link CreatePrescriptionAdministrativeInformationType }
		/// </summary>
		
		public virtual CreatePrescriptionAdministrativeInformationType createCreatePrescriptionAdministrativeInformationType()
		{
			return new CreatePrescriptionAdministrativeInformationType();
		}

        /// <summary>
        /// The returned instance has both required strings null. The caller must set them before
        /// marshalling, or those elements are left out.
        /// </summary>
        public virtual PrescriberPutVisionInformationType createPrescriberPutVisionInformationType()
		{
			return new PrescriberPutVisionInformationType();
		}
	}
}
