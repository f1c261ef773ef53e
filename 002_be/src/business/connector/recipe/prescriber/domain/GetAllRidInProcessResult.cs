/*
 * A result object that adds a list of rid strings to the fields inherited from ResponseType. The
 * list starts out null. addRid creates it on first use, or setRids replaces it wholesale.
 */
#nullable enable

using System;
using be.recipe.services.core;
using IKVM.Attributes;
using IKVM.Runtime;
using be;
using java.lang;
using java.util;
using javax.xml.bind.annotation;


namespace be.business.connector.recipe.prescriber.domain
{
	[XmlRootElement(Namespace = "http:/services.recipe.be/prescriber")]
	[XmlAccessorType(XmlAccessType.FIELD)]
	[XmlType(Name = "GetAllRidInProcessResult")]
	public class GetAllRidInProcessResult : ResponseType
	{
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private List rids;
		
		[LineNumberTable(new byte[] { 159, 136, 66, 105 })]
		public GetAllRidInProcessResult()
		{
		}
		
		/// <summary>
		/// The ArrayList is created on the first call, so getRids returns null until addRid or
		/// setRids has run. Null and duplicate values are appended without any check.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 134, 130, 108, 140, 112 })]
		public virtual void addRid(string rid)
		{
			if (rids == null)
			{
				rids = new ArrayList();
			}
			rids.add(rid);
		}
		
		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		[LineNumberTable(46)]
		public virtual List getRids()
		{
			return rids;
		}
		
		[LineNumberTable(new byte[] { 159, 128, 66, 104 })]
		[Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		public virtual void setRids(List rids)
		{
			this.rids = rids;
		}
	}
}
