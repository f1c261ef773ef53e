/*
 * Holds a symmKey byte array and a rid string, each reached only through its plain getter and
 * setter. Unlike its neighbours, the class has no XmlAccessorType or XmlType annotation of its
 * own. Both fields start as null.
 */
#nullable enable

using System;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;


namespace be.business.connector.recipe.prescriber.domain
{
	[XmlRootElement(Namespace = "http:/services.recipe.be/prescriber")]
	public class GetPrescriptionStatusParam : global::java.lang.Object
	{
		private byte[] symmKey;
		
		private string rid;
		
		[LineNumberTable(new byte[] { 159, 137, 66, 105 })]
		public GetPrescriptionStatusParam()
		{
		}
		
		[LineNumberTable(29)]
		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}
		
		[LineNumberTable(new byte[] { 159, 133, 162, 104 })]
		public virtual void setSymmKey(byte[] symmKey)
		{
			this.symmKey = symmKey;
		}
		
		[LineNumberTable(new byte[] { 159, 130, 98, 104 })]
		public virtual void setRid(string rid)
		{
			this.rid = rid;
		}
		
		[LineNumberTable(58)]
		public virtual string getRid()
		{
			return rid;
		}
	}
}
