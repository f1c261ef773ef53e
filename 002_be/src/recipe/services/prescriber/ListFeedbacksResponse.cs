/*
 * Wraps the single required ListFeedbacksResultSealed byte array that answers a listFeedbacks
 * request, bound field by field and left uninterpreted.
 */
using System;

namespace be.recipe.services.prescriber
{
	[global::javax.xml.bind.annotation.XmlTypeAttribute(Name="listFeedbacksResponse", PropOrder=new string[]{"listFeedbacksResultSealed"})]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http:/services.recipe.be/prescriber")]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(value = global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListFeedbacksResponse : global::java.lang.Object
	{
		// Null until set; Required gives this element minOccurs 1 in the schema.
		[global::javax.xml.bind.annotation.XmlElementAttribute(Name="ListFeedbacksResultSealed", Required=true)]
		protected internal byte[] listFeedbacksResultSealed;
		
		public virtual byte[] getListFeedbacksResultSealed()
		{
			return this.listFeedbacksResultSealed;
		}
		
		public ListFeedbacksResponse()
		{
		}
		
		public virtual void setListFeedbacksResultSealed(byte[] value)
		{
			// Stores the reference, not a copy of the array.
			this.listFeedbacksResultSealed = (byte[]) value;
		}
	}
}
