/*
 * Wraps the reply to a fetch-for-prescriber call as one required byte array element,
 * GetPrescriptionForPrescriberResultSealed, bound through the field. The getter and setter hand
 * the same array reference in and out, with no copy or check, so a null set here stays null.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
namespace be.recipe.services.prescriber
{
	[javax.xml.bind.annotation.XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name = "getPrescriptionForPrescriberResponse", propOrder = new string[]{"getPrescriptionForPrescriberResultSealed"})]
	public class GetPrescriptionForPrescriberResponse : java.lang.Object
	{
		[javax.xml.bind.annotation.XmlElement(name = "GetPrescriptionForPrescriberResultSealed", required = true)]
		protected internal byte[] getPrescriptionForPrescriberResultSealed;

		[LineNumberTable(42)]
		public GetPrescriptionForPrescriberResponse() : base()
		{
		}

		[LineNumberTable(55)]
		public virtual byte[] getGetPrescriptionForPrescriberResultSealed()
		{
			return getPrescriptionForPrescriberResultSealed;
		}

		[LineNumberTable(new byte[]
		{
			159,
			126,
			130,
			104
		})]
		public virtual void setGetPrescriptionForPrescriberResultSealed(byte[] value)
		{
			getPrescriptionForPrescriberResultSealed = value;
		}
	}
}
