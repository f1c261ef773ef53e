/*
 * Holds the four values of a getPrescriptionStatus request so that JAXB can map them to and from
 * XML: a byte array the class never inspects, a security token of type object, and two strings.
 * Because access is by field, JAXB reads and writes the protected fields directly, and the getters
 * and setters serve only code that builds or reads the request. Elements are written in PropOrder
 * sequence, and every element except SecurityToken is marked required.
 */
using System;

namespace be.recipe.services.prescriber
{
	/// <summary>
	/// PropOrder lists field names, not the XML element names, so renaming a field means updating
	/// this list too.
	/// </summary>
	[global::javax.xml.bind.annotation.XmlTypeAttribute(Name="getPrescriptionStatus", PropOrder=new string[]{"getPrescriptionStatusParamSealed", "securityToken", "programIdentification", "mguid"})]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http:/services.recipe.be/prescriber")]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(value = global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetPrescriptionStatus : global::java.lang.Object
	{
		[global::javax.xml.bind.annotation.XmlElementAttribute(Name="GetPrescriptionStatusParamSealed", Required=true)]
		protected internal byte[] getPrescriptionStatusParamSealed;
		
		// This is the only element without Required, so it may be absent and leave the field null;
		// being typed object, the field accepts any value.
		[global::javax.xml.bind.annotation.XmlElementAttribute(Name="SecurityToken")]
		protected internal object securityToken;
		
		[global::javax.xml.bind.annotation.XmlElementAttribute(Name="ProgramIdentification", Required=true)]
		protected internal string programIdentification;
		
		[global::javax.xml.bind.annotation.XmlElementAttribute(Name="Mguid", Required=true)]
		protected internal string mguid;
		
		public virtual byte[] getGetPrescriptionStatusParamSealed()
		{
			return this.getPrescriptionStatusParamSealed;
		}
		
		public virtual void setGetPrescriptionStatusParamSealed(byte[] value)
		{
			// The cast does nothing; the caller's array reference is stored, not copied, so later
			// changes to that array show through here.
			this.getPrescriptionStatusParamSealed = (byte[]) value;
		}
		
		public virtual object getSecurityToken()
		{
			return this.securityToken;
		}
		
		public virtual void setSecurityToken(object value)
		{
			this.securityToken = (object) value;
		}
		
		public virtual string getProgramIdentification()
		{
			return this.programIdentification;
		}
		
		public virtual void setProgramIdentification(string value)
		{
			this.programIdentification = (string) value;
		}
		
		public virtual string getMguid()
		{
			return this.mguid;
		}
		
		public virtual void setMguid(string value)
		{
			this.mguid = (string) value;
		}
		
		public GetPrescriptionStatus()
		{
		}
	}
}
