/*
 * Wraps one byte array as the XML element PutReservationParamSealed. JAXB binds the field
 * directly, and the getter and setter only read and replace its reference.
 */
using IKVM.Attributes;
using java.lang;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.patient.domain
{
	[XmlRootElementAttribute(@namespace = "http:/services.recipe.be/patient")]
	[XmlTypeAttribute(name = "PutReservation")]
	[XmlAccessorTypeAttribute(XmlAccessType.__Enum.FIELD)]
	public class PutReservation : Object
	{
		/// <summary>
		/// Null until set. The setter keeps the caller's array, not a copy.
		/// </summary>
		[XmlElementAttribute(name = "PutReservationParamSealed")]
		protected internal byte[] putReservationParamSealed;

		[LineNumberTable(new byte[]
		{
			159,
			136,
			66,
			105
		})]
		public PutReservation()
		{
		}

		[LineNumberTable(31)]
		public virtual byte[] getPutReservationParamSealed()
		{
			return this.putReservationParamSealed;
		}

		[LineNumberTable(new byte[]
		{
			159,
			133,
			162,
			104
		})]
		public virtual void setPutReservationParamSealed(byte[] putReservationParamSealed)
		{
			this.putReservationParamSealed = putReservationParamSealed;
		}
	}
}
