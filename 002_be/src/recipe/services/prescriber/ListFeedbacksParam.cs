/*
 * Holds the listFeedbacksParam values: a readFlag boolean and the required symmKey bytes, with no
 * fixed element order.
 */
using System;

namespace be.recipe.services.prescriber
{
	[global::javax.xml.bind.annotation.XmlTypeAttribute(Name="listFeedbacksParam", PropOrder=new string[]{})]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http:/services.recipe.be/prescriber")]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(value = global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListFeedbacksParam : global::java.lang.Object
	{
		// A primitive bool, so it reads false until setReadFlag is called, even though it carries
		// no Required attribute.
		protected internal bool readFlag;
		
		[global::javax.xml.bind.annotation.XmlElementAttribute(Required=true)]
		protected internal byte[] symmKey;
		
		public virtual void setReadFlag(bool value)
		{
			// value != false equals value, so the flag is stored unchanged.
			this.readFlag = value != false;
		}

		public virtual void setSymmKey(byte[] value)
		{
			this.symmKey = (byte[]) value;
		}

		public virtual bool isReadFlag()
		{
			return this.readFlag;
		}

		public virtual byte[] getSymmKey()
		{
			return this.symmKey;
		}

		public ListFeedbacksParam()
		{
		}
	}
}
