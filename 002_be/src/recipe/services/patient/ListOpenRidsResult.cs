using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	/// <summary>
	/// Result of listOpenRids.
	/// </summary>
	[XmlType(Name="listOpenRidsResult", PropOrder=new string[] { "rids" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListOpenRidsResult : global::be.recipe.services.core.ResponseType
	{
		[global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/String;>;")]
		protected internal global::java.util.List rids;

		public ListOpenRidsResult()
		{
		}

		/// <summary>
		/// The live list of the open RIDs, created on first use.
		/// </summary>
		public virtual global::java.util.List getRids()
		{
			if (rids == null)
			{
				rids = new global::java.util.ArrayList();
			}
			return rids;
		}
	}
}
