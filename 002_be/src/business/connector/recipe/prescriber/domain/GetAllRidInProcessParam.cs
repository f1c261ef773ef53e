/*
 * Holds an executorId string and a symmKey byte array, each with a plain getter and setter. JAXB
 * binds both through field access under their field names. The executor id can be given to the
 * constructor or set later, but symmKey can only be set through setSymmKey. So a caller using the
 * one-argument constructor must still call setSymmKey when a key is needed.
 */
#nullable enable

using System;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;


namespace be.business.connector.recipe.prescriber.domain
{
	[XmlRootElement(Namespace = "http:/services.recipe.be/prescriber")]
	[XmlAccessorType(XmlAccessType.FIELD)]
	[XmlType(Name = "GetAllRidInProcessParam")]
	public class GetAllRidInProcessParam : global::java.lang.Object
	{
		private byte[] symmKey;
		
		private string executorId;
		
		[LineNumberTable(new byte[] { 159, 138, 130, 105 })]
		public GetAllRidInProcessParam()
		{
		}
		
		/// <summary>
		/// Stores the given id as it is, null included. symmKey stays null until setSymmKey runs.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 137, 98, 105, 104 })]
		public GetAllRidInProcessParam(string executorId)
		{
			this.executorId = executorId;
		}
		
		[LineNumberTable(new byte[] { 159, 134, 66, 104 })]
		public virtual void setSymmKey(byte[] symmKey)
		{
			this.symmKey = symmKey;
		}
		
		[LineNumberTable(41)]
		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}
		
		[LineNumberTable(50)]
		public virtual string getExecutorId()
		{
			return executorId;
		}
		
		[LineNumberTable(new byte[] { 159, 127, 66, 104 })]
		public virtual void setExecutorId(string executorId)
		{
			this.executorId = executorId;
		}
	}
}
