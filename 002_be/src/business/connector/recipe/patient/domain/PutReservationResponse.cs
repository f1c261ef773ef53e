/*
 * Wraps one byte array as the XML element PutReservationResultSealed, bound by JAXB from the
 * field. The getter and setter pass the reference through unchanged.
 */
using IKVM.Attributes;
using java.lang;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.patient.domain
{
	[XmlAccessorTypeAttribute(XmlAccessType.__Enum.FIELD)]
	[XmlTypeAttribute(name = "PutReservationResponse")]
	[XmlRootElementAttribute(@namespace = "http:/services.recipe.be/patient")]
	public class PutReservationResponse : Object
	{
		[XmlElementAttribute(name = "PutReservationResultSealed")]
		protected internal byte[] putReservationResultSealed;

		[LineNumberTable(new byte[]
		{
			159,
			136,
			98,
			105
		})]
		public PutReservationResponse()
		{
		}

		[LineNumberTable(32)]
		public virtual byte[] getPutReservationResultSealed()
		{
			return this.putReservationResultSealed;
		}

		/// <summary>
		/// Replaces the stored reference, and passing null clears it. The caller's array is shared,
		/// not copied.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			132,
			66,
			104
		})]
		public virtual void setPutReservationResultSealed(byte[] putReservationResultSealed)
		{
			this.putReservationResultSealed = putReservationResultSealed;
		}
	}
}
