/*
 * Holds the four values of a listOpenRids request for JAXB: a byte array the class never looks
 * into, a security token of type object, and two strings. Fields are bound directly, so the
 * accessors only serve code that builds or reads the request. Elements follow PropOrder, and all
 * but SecurityToken are required.
 */
using System;

namespace be.recipe.services.prescriber
{
	/// <summary>
	/// PropOrder uses field names, so renaming a field requires the same change here.
	/// </summary>
	[global::javax.xml.bind.annotation.XmlTypeAttribute(Name="listOpenRids", PropOrder=new string[]{"listOpenRidsParamSealed", "securityToken", "programIdentification", "mguid"})]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http:/services.recipe.be/prescriber")]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(value = global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListOpenRids : global::java.lang.Object
	{
		[global::javax.xml.bind.annotation.XmlElementAttribute(Name="ListOpenRidsParamSealed", Required=true)]
		protected internal byte[] listOpenRidsParamSealed;
		
		// The one element without Required; it may be absent and leave this field null.
		[global::javax.xml.bind.annotation.XmlElementAttribute(Name="SecurityToken")]
		protected internal object securityToken;
		
		[global::javax.xml.bind.annotation.XmlElementAttribute(Name="ProgramIdentification", Required=true)]
		protected internal string programIdentification;
		
		[global::javax.xml.bind.annotation.XmlElementAttribute(Name="Mguid", Required=true)]
		protected internal string mguid;
		
		public virtual void setListOpenRidsParamSealed(byte[] value)
		{
			// Keeps the caller's array reference rather than a copy.
			this.listOpenRidsParamSealed = (byte[]) value;
		}

		public virtual void setProgramIdentification(string value)
		{
			this.programIdentification = (string) value;
		}

		public virtual void setMguid(string value)
		{
			this.mguid = (string) value;
		}

		public virtual byte[] getListOpenRidsParamSealed()
		{
			return this.listOpenRidsParamSealed;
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
		
		public virtual string getMguid()
		{
			return this.mguid;
		}
		
		public ListOpenRids()
		{
		}
	}
}
