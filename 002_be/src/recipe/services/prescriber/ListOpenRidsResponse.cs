/*
 * Wraps the single required ListOpenRidsResultSealed byte array that answers a listOpenRids
 * request, bound field by field and not interpreted.
 */
using System;

namespace be.recipe.services.prescriber
{
	[global::javax.xml.bind.annotation.XmlTypeAttribute(Name="listOpenRidsResponse", PropOrder=new string[]{"listOpenRidsResultSealed"})]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http:/services.recipe.be/prescriber")]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(value = global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListOpenRidsResponse : global::java.lang.Object
	{
		// Null until set; Required gives this element minOccurs 1 in the schema.
		[global::javax.xml.bind.annotation.XmlElementAttribute(Name="ListOpenRidsResultSealed", Required=true)]
		protected internal byte[] listOpenRidsResultSealed;
		
		public virtual byte[] getListOpenRidsResultSealed()
		{
			return this.listOpenRidsResultSealed;
		}
		
		public ListOpenRidsResponse()
		{
		}
		
		public virtual void setListOpenRidsResultSealed(byte[] value)
		{
			// Stores the reference, so later changes to the caller's array show here.
			this.listOpenRidsResultSealed = (byte[]) value;
		}
	}
}
