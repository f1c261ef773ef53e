using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Reply of the listRidsHistory operation. It carries only the sealed
	/// listRidsHistoryResult, which the module unseals with its own symmetric key.
	/// </summary>
	[XmlType(Name="listRidsHistoryResponse", PropOrder=new string[] { "listRidsHistoryResultSealed" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListRidsHistoryResponse : global::java.lang.Object
	{
		[XmlElement(Name="ListRidsHistoryResultSealed", Required=true)]
		protected internal byte[] listRidsHistoryResultSealed;

		public ListRidsHistoryResponse()
		{
		}

		public virtual void setListRidsHistoryResultSealed(byte[] value)
		{
			listRidsHistoryResultSealed = value;
		}

		public virtual byte[] getListRidsHistoryResultSealed()
		{
			return listRidsHistoryResultSealed;
		}
	}
}
