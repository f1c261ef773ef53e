using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// One page of the rids the executor has in process.
	/// </summary>
	[XmlType(Name="listRidsInProcessResult", PropOrder=new string[] { "rids", "hasMoreResults" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListRidsInProcessResult : global::be.recipe.services.core.ResponseType
	{
		[global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/String;>;")]
		protected internal global::java.util.List rids;

		// Boxed: null when the service left it out.
		protected internal global::java.lang.Boolean hasMoreResults;

		public ListRidsInProcessResult()
		{
		}

		public virtual global::java.util.List getRids()
		{
			// Created on first access, so the live list is never null.
			if (rids == null)
			{
				rids = new global::java.util.ArrayList();
			}
			return rids;
		}

		public virtual global::java.lang.Boolean getHasMoreResults()
		{
			return hasMoreResults;
		}

		public virtual void setHasMoreResults(global::java.lang.Boolean value)
		{
			hasMoreResults = value;
		}
	}
}
