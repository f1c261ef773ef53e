using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Request of the listRidsHistory operation. Its param travels sealed, with the
	/// calling program and a message id in clear.
	/// </summary>
	[XmlType(Name="listRidsHistory", PropOrder=new string[] { "listRidsHistoryParamSealed", "programIdentification", "mguid" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListRidsHistory : global::java.lang.Object
	{
		// Required; the listRidsHistoryParam serialized and sealed for the service.
		[XmlElement(Name="ListRidsHistoryParamSealed", Required=true)]
		protected internal byte[] listRidsHistoryParamSealed;

		[XmlElement(Name="ProgramIdentification", Required=true)]
		protected internal string programIdentification;

		[XmlElement(Name="Mguid", Required=true)]
		protected internal string mguid;

		public ListRidsHistory()
		{
		}

		public virtual byte[] getListRidsHistoryParamSealed()
		{
			return listRidsHistoryParamSealed;
		}

		public virtual void setListRidsHistoryParamSealed(byte[] value)
		{
			listRidsHistoryParamSealed = value;
		}

		public virtual void setProgramIdentification(string value)
		{
			programIdentification = value;
		}

		public virtual void setMguid(string value)
		{
			mguid = value;
		}

		public virtual string getMguid()
		{
			return mguid;
		}
	}
}
