/*
 * Represents one feedback entry as four required elements in fixed order: rid, sentBy, sentDate
 * and the content bytes. JAXB binds the fields directly, and element names equal field names
 * because no Name is given. sentDate is the one field that is converted: code sees a
 * java.util.Calendar while the XML holds a dateTime value.
 */
using System;

namespace be.recipe.services.prescriber
{
	[global::javax.xml.bind.annotation.XmlTypeAttribute(Name="listFeedbackItem", PropOrder=new string[]{"rid", "sentBy", "sentDate", "content"})]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http:/services.recipe.be/prescriber")]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(value = global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListFeedbackItem : global::java.lang.Object
	{
		[global::javax.xml.bind.annotation.XmlElementAttribute(Required=true)]
		protected internal string rid;
		
		[global::javax.xml.bind.annotation.XmlElementAttribute(Required=true)]
		protected internal string sentBy;
		
		// These three attributes work together: CalendarAdapter maps the Calendar to and from a
		// string, type names string as the bound value type, and the schema type is dateTime.
		[global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(Name="dateTime")]
		[global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(value = typeof(be.recipe.common.util.CalendarAdapter))]
		[global::javax.xml.bind.annotation.XmlElementAttribute(Required=true, type=typeof(string))]
		protected internal global::java.util.Calendar sentDate;
		
		[global::javax.xml.bind.annotation.XmlElementAttribute(Required=true)]
		protected internal byte[] content;
		
		public virtual string getRid()
		{
			return this.rid;
		}
		
		public virtual void setRid(string value)
		{
			this.rid = (string) value;
		}
		
		public virtual string getSentBy()
		{
			return this.sentBy;
		}
		
		public virtual void setSentBy(string value)
		{
			this.sentBy = (string) value;
		}
		
		public virtual global::java.util.Calendar getSentDate()
		{
			return this.sentDate;
		}
		
		public virtual void setSentDate(global::java.util.Calendar value)
		{
			// Only the reference is stored, so mutating the caller's Calendar later also changes
			// this item's date.
			this.sentDate = (global::java.util.Calendar) value;
		}
		
		public virtual byte[] getContent()
		{
			return this.content;
		}
		
		public virtual void setContent(byte[] value)
		{
			// The content array is kept as given, not copied.
			this.content = (byte[]) value;
		}
		
		public ListFeedbackItem()
		{
		}
	}
}
