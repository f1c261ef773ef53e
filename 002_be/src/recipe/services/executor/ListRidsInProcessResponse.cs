using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Reply of the listRidsInProcess operation. It carries only the sealed
	/// listRidsInProcessResult, which the module unseals with its own symmetric key.
	/// </summary>
	[XmlType(Name="listRidsInProcessResponse", PropOrder=new string[] { "listRidsInProcessResultSealed" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListRidsInProcessResponse : global::java.lang.Object
	{
		[XmlElement(Name="ListRidsInProcessResultSealed", Required=true)]
		protected internal byte[] listRidsInProcessResultSealed;

		public ListRidsInProcessResponse()
		{
		}

		public virtual void setListRidsInProcessResultSealed(byte[] value)
		{
			listRidsInProcessResultSealed = value;
		}

		public virtual byte[] getListRidsInProcessResultSealed()
		{
			return listRidsInProcessResultSealed;
		}
	}
}
