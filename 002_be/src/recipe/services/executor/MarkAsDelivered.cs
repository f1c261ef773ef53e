using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Request of the markAsDelivered operation. Its param travels sealed, with the
	/// calling program and a message id in clear.
	/// </summary>
	[XmlType(Name="markAsDelivered", PropOrder=new string[] { "markAsDeliveredParamSealed", "programIdentification", "mguid" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class MarkAsDelivered : global::java.lang.Object
	{
		// Required; the markAsDeliveredParam serialized and sealed for the service.
		[XmlElement(Name="MarkAsDeliveredParamSealed", Required=true)]
		protected internal byte[] markAsDeliveredParamSealed;

		[XmlElement(Name="ProgramIdentification", Required=true)]
		protected internal string programIdentification;

		[XmlElement(Name="Mguid", Required=true)]
		protected internal string mguid;

		public MarkAsDelivered()
		{
		}

		public virtual byte[] getMarkAsDeliveredParamSealed()
		{
			return markAsDeliveredParamSealed;
		}

		public virtual void setMarkAsDeliveredParamSealed(byte[] value)
		{
			markAsDeliveredParamSealed = value;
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
