using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Unsealed content of a listRidsInProcess request: the rids this executor has in process.
	/// </summary>
	[XmlType(Name="listRidsInProcessParam", PropOrder=new string[] { "symmKey", "page" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListRidsInProcessParam : ExecutorRequest
	{
		// The key the service seals its answer with.
		[XmlElement(Required=true)]
		protected internal byte[] symmKey;

		protected internal global::be.recipe.services.core.Page page;

		public ListRidsInProcessParam()
		{
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual global::be.recipe.services.core.Page getPage()
		{
			return page;
		}

		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		public virtual void setPage(global::be.recipe.services.core.Page value)
		{
			page = value;
		}
	}
}
