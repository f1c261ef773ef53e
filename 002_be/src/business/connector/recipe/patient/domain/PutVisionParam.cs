/*
 * Holds an rid, a vision string and a symmKey byte array as plain private fields that JAXB binds
 * directly. Each has a getter and setter, and none is checked, so any of them may be null.
 */
using IKVM.Attributes;
using java.lang;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.patient.domain
{
	[XmlTypeAttribute(name = "PutVisionParam")]
	[XmlAccessorTypeAttribute(XmlAccessType.__Enum.FIELD)]
	[XmlRootElementAttribute(@namespace = "http:/services.recipe.be/patient")]
	public class PutVisionParam : Object
	{
		private byte[] symmKey;

		private string rid;

		private string vision;

		/// <summary>
		/// JAXB uses this no-argument constructor, which leaves every field null until set.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			135,
			98,
			105
		})]
		public PutVisionParam()
		{
		}

		[LineNumberTable(38)]
		public virtual string getRid()
		{
			return this.rid;
		}

		[LineNumberTable(new byte[]
		{
			159,
			130,
			66,
			104
		})]
		public virtual void setRid(string rid)
		{
			this.rid = rid;
		}

		[LineNumberTable(57)]
		public virtual string getVision()
		{
			return this.vision;
		}

		[LineNumberTable(new byte[]
		{
			159,
			126,
			162,
			104
		})]
		public virtual void setVision(string vision)
		{
			this.vision = vision;
		}

		/// <summary>
		/// Stores the caller's array reference as is, without making a copy.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			123,
			98,
			104
		})]
		public virtual void setSymmKey(byte[] symmKey)
		{
			this.symmKey = symmKey;
		}

		[LineNumberTable(86)]
		public virtual byte[] getSymmKey()
		{
			return this.symmKey;
		}
	}
}
