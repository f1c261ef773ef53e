using IKVM.Attributes;
using java.lang;
using java.util;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.executor.domain
{
	
	
	/// <summary>
	/// The root element has no namespace, unlike the other types in this package.
	/// </summary>
	[javax.xml.bind.annotation.XmlAccessorTypeAttribute(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlTypeAttribute(name = "Reservation")]
	[javax.xml.bind.annotation.XmlRootElementAttribute()]
	public class Reservation : Object
	{
		/// <summary> Gets the value of the creationDate property.
		/// 
		/// </summary>
		[LineNumberTable(78)]
		public virtual Date getCreationDate()
		{
			return creationDate;
		}
		
		/// <summary> Sets the value of the creationDate property.
		/// 
		/// </summary>
		[LineNumberTable(new byte[]{159, 120, 66, 104})]
		public virtual void  setCreationDate(Date creationDate)
		{
			this.creationDate = creationDate;
		}
		
		/// <summary> Gets the value of the lastupdate property.
		/// 
		/// </summary>
		[LineNumberTable(97)]
		public virtual Date getLastupdate()
		{
			return lastupdate;
		}
		
		/// <summary> Sets the value of the lastupdate property.
		/// 
		/// </summary>
		[LineNumberTable(new byte[]{159, 116, 162, 104})]
		public virtual void  setLastupdate(Date lastupdate)
		{
			this.lastupdate = lastupdate;
		}
		
		/// <summary>
		/// Rid, creation date and last update are all optional; nothing here checks them.
		/// </summary>
		private System.String rid;
		
		private Date creationDate;
		
		private Date lastupdate;
		
		[LineNumberTable(new byte[]{159, 135, 162, 105})]
		public Reservation()
		{
		}
		
		[LineNumberTable(40)]
		public virtual System.String getRid()
		{
			return rid;
		}
		
		[LineNumberTable(new byte[]{159, 130, 130, 104})]
		public virtual void  setRid(System.String rid)
		{
			this.rid = rid;
		}
	}
}
