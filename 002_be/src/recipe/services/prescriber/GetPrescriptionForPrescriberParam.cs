/*
 * Carries the inner parameters of a fetch: a rid string and a symmetric key as bytes, both marked
 * required and both stored and returned as given.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
namespace be.recipe.services.prescriber
{
	/// <summary>
	/// With an empty propOrder and no explicit names, the elements are rid and symmKey in no fixed
	/// order. The sealed element in the wrapper class, by contrast, uses an upper-case name.
	/// </summary>
	[javax.xml.bind.annotation.XmlType(name = "getPrescriptionForPrescriberParam", propOrder = new string[]{})]
	[javax.xml.bind.annotation.XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	public class GetPrescriptionForPrescriberParam : java.lang.Object
	{
		[javax.xml.bind.annotation.XmlElement(required = true)]
		protected internal string rid;

		[javax.xml.bind.annotation.XmlElement(required = true)]
		protected internal byte[] symmKey;

		[LineNumberTable(43)]
		public GetPrescriptionForPrescriberParam() : base()
		{
		}

		[LineNumberTable(new byte[]
		{
			159,
			125,
			162,
			104
		})]
		public virtual void setRid(string value)
		{
			rid = value;
		}

		[LineNumberTable(new byte[]
		{
			159,
			119,
			98,
			104
		})]
		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		[LineNumberTable(59)]
		public virtual string getRid()
		{
			return rid;
		}

		[LineNumberTable(82)]
		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}
	}
}
