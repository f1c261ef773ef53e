/*
 * Holds the two required values of getPrescriptionStatusParam, the symmKey bytes and the rid
 * string, bound to XML field by field.
 */
using System;

namespace be.recipe.services.prescriber
{
	/// <summary>
	/// An empty PropOrder fixes no element order, so the two elements may appear in either
	/// sequence.
	/// </summary>
	[global::javax.xml.bind.annotation.XmlTypeAttribute(Name="getPrescriptionStatusParam", PropOrder=new string[]{})]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http:/services.recipe.be/prescriber")]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(value = global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetPrescriptionStatusParam : global::java.lang.Object
	{
		[global::javax.xml.bind.annotation.XmlElementAttribute(Required=true)]
		protected internal byte[] symmKey;
		
		[global::javax.xml.bind.annotation.XmlElementAttribute(Required=true)]
		protected internal string rid;
		
		public virtual string getRid()
		{
			return this.rid;
		}
		
		public virtual void setSymmKey(byte[] value)
		{
			// Keeps the caller's array reference as given, without copying it.
			this.symmKey = (byte[]) value;
		}
		
		public GetPrescriptionStatusParam()
		{
		}

		public virtual void setRid(string value)
		{
			this.rid = (string) value;
		}

		public virtual byte[] getSymmKey()
		{
			return this.symmKey;
		}
	}
}
