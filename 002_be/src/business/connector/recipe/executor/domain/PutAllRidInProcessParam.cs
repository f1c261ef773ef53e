using IKVM.Attributes;

namespace be.business.connector.recipe.executor.domain
{
	/// <summary>
	/// Plain parameter that is sealed before sending; the symmetric key travels alongside the rid
	/// list.
	/// </summary>
	[javax.xml.bind.annotation.XmlRootElementAttribute(@namespace = "http://services.recipe.be/executor")]
	[javax.xml.bind.annotation.XmlAccessorTypeAttribute(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlTypeAttribute(name = "PutAllRidInProcessParam")]
	public class PutAllRidInProcessParam : java.lang.Object
	{
		/// <summary> Gets the value of the rids property.
		/// 
		/// </summary>
		[LineNumberTable(42)]
		public virtual java.util.List getRids()
		{
			return rids;
		}
		
		/// <summary> Sets the value of the rids property.
		/// 
		/// </summary>
		[LineNumberTable(new byte[]{159, 129, 66, 104})]
		public virtual void  setRids(java.util.List rids)
		{
			this.rids = rids;
		}
		
		/// <summary> Gets the value of the symmKey property.
		/// 
		/// </summary>
		[LineNumberTable(71)]
		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}
		
		/// <summary> Sets the value of the symmKey property.
		/// 
		/// </summary>
		[LineNumberTable(new byte[]{159, 127, 130, 104})]
		public virtual void  setSymmKey(byte[] symmKey)
		{
			this.symmKey = symmKey;
		}
		
		private java.util.List rids;
		
		private byte[] symmKey;
		
		[LineNumberTable(new byte[]{159, 137, 162, 105})]
		public PutAllRidInProcessParam()
		{
		}
		
		/// <summary>
		/// Leaves symmKey null; it must be set separately before the parameter is sealed.
		/// </summary>
		[LineNumberTable(new byte[]{159, 134, 66, 105, 104})]
		public PutAllRidInProcessParam(java.util.List rids)
		{
			// Stores the caller's list by reference, so later changes to it show up here.
			this.rids = rids;
		}
	}
}
