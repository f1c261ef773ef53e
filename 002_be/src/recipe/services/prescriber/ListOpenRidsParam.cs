/*
 * Holds the listOpenRidsParam values: a required patientId and symmKey, plus an optional page and
 * a session byte array, with no fixed element order. Fields are bound directly, so page and
 * session stay null when absent.
 */
using System;

namespace be.recipe.services.prescriber
{
	[global::javax.xml.bind.annotation.XmlTypeAttribute(Name="listOpenRidsParam", PropOrder=new string[]{})]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http:/services.recipe.be/prescriber")]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(value = global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListOpenRidsParam : global::java.lang.Object
	{
		[global::javax.xml.bind.annotation.XmlElementAttribute(Required=true)]
		protected internal string patientId;
		
		[global::javax.xml.bind.annotation.XmlElementAttribute(Required=true)]
		protected internal byte[] symmKey;
		
		// No Required attribute, so a request may carry no page and this field stays null.
		protected internal be.recipe.services.core.Page page;
		
		// An optional byte array that the class passes through without reading its content.
		protected internal byte[] session;
		
		public virtual string getPatientId()
		{
			return this.patientId;
		}
		
		public virtual void setPatientId(string value)
		{
			this.patientId = (string) value;
		}
		
		public virtual byte[] getSymmKey()
		{
			return this.symmKey;
		}
		
		public virtual void setSymmKey(byte[] value)
		{
			this.symmKey = (byte[]) value;
		}
		
		public virtual be.recipe.services.core.Page getPage()
		{
			return this.page;
		}
		
		public virtual void setPage(be.recipe.services.core.Page value)
		{
			this.page = (be.recipe.services.core.Page) value;
		}

		public virtual byte[] getSession()
		{
			return this.session;
		}
		
		public virtual void setSession(byte[] value)
		{
			// The array reference is kept as given, not copied.
			this.session = (byte[]) value;
		}
		
		public ListOpenRidsParam()
		{
		}
	}
}
