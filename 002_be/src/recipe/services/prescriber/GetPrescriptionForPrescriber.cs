/*
 * Holds a request to fetch a prescription for its prescriber: one sealed byte array plus a
 * security token and the program identification and mguid strings. JAXB binds the four fields
 * directly and writes them in propOrder order. Callers fill the fields through the setters, and
 * the getters return them unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
namespace be.recipe.services.prescriber
{
	[javax.xml.bind.annotation.XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name = "getPrescriptionForPrescriber", propOrder = new string[]{"getPrescriptionForPrescriberParamSealed", "securityToken", "programIdentification", "mguid"})]
	public class GetPrescriptionForPrescriber : java.lang.Object
	{
		[javax.xml.bind.annotation.XmlElement(name = "GetPrescriptionForPrescriberParamSealed", required = true)]
		protected internal byte[] getPrescriptionForPrescriberParamSealed;

		// SecurityToken is the only element here without required = true, so it may be left out.
		// In CreatePrescription the same element is required.
		[javax.xml.bind.annotation.XmlElement(name = "SecurityToken")]
		protected internal object securityToken;

		[javax.xml.bind.annotation.XmlElement(name = "ProgramIdentification", required = true)]
		protected internal string programIdentification;

		[javax.xml.bind.annotation.XmlElement(name = "Mguid", required = true)]
		protected internal string mguid;

		[LineNumberTable(48)]
		public GetPrescriptionForPrescriber() : base()
		{
		}

		[LineNumberTable(new byte[]
		{
			159,
			123,
			130,
			104
		})]
		public virtual void setGetPrescriptionForPrescriberParamSealed(byte[] value)
		{
			getPrescriptionForPrescriberParamSealed = value;
		}

		[LineNumberTable(new byte[]
		{
			159,
			111,
			130,
			104
		})]
		public virtual void setProgramIdentification(string value)
		{
			programIdentification = value;
		}

		[LineNumberTable(new byte[]
		{
			159,
			105,
			130,
			104
		})]
		public virtual void setMguid(string value)
		{
			mguid = value;
		}

		[LineNumberTable(67)]
		public virtual byte[] getGetPrescriptionForPrescriberParamSealed()
		{
			// Returns the stored array itself, not a copy, so edits by the caller reach the
			// marshalled message.
			return getPrescriptionForPrescriberParamSealed;
		}

		[LineNumberTable(90)]
		public virtual object getSecurityToken()
		{
			return securityToken;
		}

		[LineNumberTable(new byte[]
		{
			159,
			117,
			130,
			104
		})]
		public virtual void setSecurityToken(object value)
		{
			securityToken = value;
		}

		[LineNumberTable(114)]
		public virtual string getProgramIdentification()
		{
			return programIdentification;
		}

		[LineNumberTable(138)]
		public virtual string getMguid()
		{
			return mguid;
		}
	}
}
