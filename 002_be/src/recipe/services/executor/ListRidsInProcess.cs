using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Request of the listRidsInProcess operation. Its param travels sealed, with the
	/// calling program and a message id in clear.
	/// </summary>
	[XmlType(Name="listRidsInProcess", PropOrder=new string[] { "listRidsInProcessParamSealed", "programIdentification", "mguid" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListRidsInProcess : global::java.lang.Object
	{
		// Required; the listRidsInProcessParam serialized and sealed for the service.
		[XmlElement(Name="ListRidsInProcessParamSealed", Required=true)]
		protected internal byte[] listRidsInProcessParamSealed;

		[XmlElement(Name="ProgramIdentification", Required=true)]
		protected internal string programIdentification;

		[XmlElement(Name="Mguid", Required=true)]
		protected internal string mguid;

		public ListRidsInProcess()
		{
		}

		public virtual byte[] getListRidsInProcessParamSealed()
		{
			return listRidsInProcessParamSealed;
		}

		public virtual void setListRidsInProcessParamSealed(byte[] value)
		{
			listRidsInProcessParamSealed = value;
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
