using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// One page of a patient's prescription history.
	/// </summary>
	[XmlType(Name="listRidsHistoryResult", PropOrder=new string[] { "items", "hasMoreResults", "session" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListRidsHistoryResult : global::be.recipe.services.core.ResponseType
	{
		[global::IKVM.Attributes.Signature("Ljava/util/List<Lbe/recipe/services/executor/ListRidsHistoryResultItem;>;")]
		protected internal global::java.util.List items;

		// Boxed: null when the service left it out.
		protected internal global::java.lang.Boolean hasMoreResults;

		// Sent back with the next page request.
		protected internal byte[] session;

		public ListRidsHistoryResult()
		{
		}

		public virtual global::java.util.List getItems()
		{
			// Created on first access, so the live list is never null.
			if (items == null)
			{
				items = new global::java.util.ArrayList();
			}
			return items;
		}

		public virtual global::java.lang.Boolean getHasMoreResults()
		{
			return hasMoreResults;
		}

		public virtual void setHasMoreResults(global::java.lang.Boolean value)
		{
			hasMoreResults = value;
		}

		public virtual byte[] getSession()
		{
			return session;
		}
	}
}
