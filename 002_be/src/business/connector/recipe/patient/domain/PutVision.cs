/*
 * Wraps one byte array as the XML element PutVisionParamSealed. JAXB reads and writes the field
 * directly.
 */
using IKVM.Attributes;
using java.lang;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.patient.domain
{
	[XmlRootElementAttribute(@namespace = "http:/services.recipe.be/patient")]
	[XmlAccessorTypeAttribute(XmlAccessType.__Enum.FIELD)]
	[XmlTypeAttribute(name = "PutVision")]
	public class PutVision : Object
	{
		[XmlElementAttribute(name = "PutVisionParamSealed")]
		protected internal byte[] putVisionParamSealed;

		[LineNumberTable(new byte[]
		{
			159,
			136,
			162,
			105
		})]
		public PutVision()
		{
		}

		[LineNumberTable(36)]
		public virtual byte[] getPutVisionParamSealed()
		{
			return this.putVisionParamSealed;
		}

		/// <summary>
		/// Keeps the caller's array reference without copying it, so later changes to that array
		/// also change what gets marshalled.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			131,
			130,
			104
		})]
		public virtual void setPutVisionParamSealed(byte[] putVisionParamSealed)
		{
			this.putVisionParamSealed = putVisionParamSealed;
		}
	}
}
