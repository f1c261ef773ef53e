/*
 * Holds an rid, an executorId and a symmKey byte array for a reservation call. The rid and
 * executorId can be set only through the two-argument constructor or by JAXB filling the fields
 * from XML, while symmKey has its own setter.
 */
using IKVM.Attributes;
using java.lang;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.patient.domain
{
	[XmlRootElementAttribute(@namespace = "http:/services.recipe.be/patient")]
	[XmlAccessorTypeAttribute(XmlAccessType.__Enum.FIELD)]
	[XmlTypeAttribute(name = "PutReservationParam")]
	public class PutReservationParam : Object
	{
		private byte[] symmKey;

		private string rid;

		private string executorId;

		[LineNumberTable(28)]
		public virtual string getRid()
		{
			return this.rid;
		}

		[LineNumberTable(37)]
		public virtual string getExecutorId()
		{
			return this.executorId;
		}

		[LineNumberTable(new byte[]
		{
			159,
			130,
			98,
			105,
			104,
			104
		})]
		public PutReservationParam(string rid, string executorId)
		{
			this.rid = rid;
			this.executorId = executorId;
		}

		/// <summary>
		/// JAXB needs this no-argument constructor for unmarshalling. It leaves all three fields
		/// null.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			129,
			162,
			105
		})]
		public PutReservationParam()
		{
		}

		[LineNumberTable(new byte[]
		{
			159,
			126,
			98,
			104
		})]
		public virtual void setSymmKey(byte[] symmKey)
		{
			this.symmKey = symmKey;
		}

		[LineNumberTable(74)]
		public virtual byte[] getSymmKey()
		{
			return this.symmKey;
		}
	}
}
