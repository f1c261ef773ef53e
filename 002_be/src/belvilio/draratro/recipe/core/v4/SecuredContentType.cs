/*
 * Wraps one opaque binary payload that the protocol request and response types use for their
 * secured content. JAXB writes it as a single base64Binary element.
 */
using System;

namespace be.belvilio.draratro.recipe.core.v4
{
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = "SecuredContentType", propOrder = new string[]{"securedContent"})]
	public class SecuredContentType : global::java.lang.Object
	{
		
		[global::javax.xml.bind.annotation.XmlElement(name = "SecuredContent", required = true)]
		protected internal byte[] securedContent;

		/// <summary>
		/// A default constructor.  No properties are assigned default values.
		/// </summary>

		public SecuredContentType() : base()
		{
		}

        // Stores the array by reference. Passing null leaves the required element missing from the
        // output.
        public virtual void setSecuredContent(byte[] value)
		{
			this.securedContent = value;
		}

        public virtual byte[] getSecuredContent()
		{
			return this.securedContent;
		}
	}
}
