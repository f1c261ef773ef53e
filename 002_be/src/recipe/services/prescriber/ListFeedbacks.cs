/*
 * Holds the four values of a listFeedbacks request for JAXB: a byte array the class never
 * inspects, a security token of type object, and two strings. Fields are bound directly, so the
 * accessors are only for code that builds or reads the request. Elements follow PropOrder, and all
 * but SecurityToken are required.
 */
using System;

namespace be.recipe.services.prescriber
{
	/// <summary>
	/// PropOrder names fields rather than elements, so a field rename must be mirrored here.
	/// </summary>
	[global::javax.xml.bind.annotation.XmlTypeAttribute(Name="listFeedbacks", PropOrder=new string[]{"listFeedbacksParamSealed", "securityToken", "programIdentification", "mguid"})]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http:/services.recipe.be/prescriber")]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(value = global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListFeedbacks : global::java.lang.Object
	{
		[global::javax.xml.bind.annotation.XmlElementAttribute(Name="ListFeedbacksParamSealed", Required=true)]
		protected internal byte[] listFeedbacksParamSealed;
		
		// Not marked Required, so this element may be missing and the field null.
		[global::javax.xml.bind.annotation.XmlElementAttribute(Name="SecurityToken")]
		protected internal object securityToken;
		
		[global::javax.xml.bind.annotation.XmlElementAttribute(Name="ProgramIdentification", Required=true)]
		protected internal string programIdentification;
		
		[global::javax.xml.bind.annotation.XmlElementAttribute(Name="Mguid", Required=true)]
		protected internal string mguid;
		
		public virtual byte[] getListFeedbacksParamSealed()
		{
			return this.listFeedbacksParamSealed;
		}
		
		public virtual void setListFeedbacksParamSealed(byte[] value)
		{
			// Stores the caller's array reference; the bytes are not copied.
			this.listFeedbacksParamSealed = (byte[]) value;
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
		
		public ListFeedbacks()
		{
		}
	}
}
