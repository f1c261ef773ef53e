using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Request of the markAsUnDelivered operation. Its param travels sealed, with the
	/// calling program and a message id in clear.
	/// </summary>
	[XmlType(Name="markAsUnDelivered", PropOrder=new string[] { "markAsUndeliveredParamSealed", "programIdentification", "mguid" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class MarkAsUnDelivered : global::java.lang.Object
	{
		// Required; the markAsUndeliveredParam serialized and sealed for the service.
		[XmlElement(Name="MarkAsUndeliveredParamSealed", Required=true)]
		protected internal byte[] markAsUndeliveredParamSealed;

		[XmlElement(Name="ProgramIdentification", Required=true)]
		protected internal string programIdentification;

		[XmlElement(Name="Mguid", Required=true)]
		protected internal string mguid;

		public MarkAsUnDelivered()
		{
		}

		public virtual byte[] getMarkAsUndeliveredParamSealed()
		{
			return markAsUndeliveredParamSealed;
		}

		public virtual void setMarkAsUndeliveredParamSealed(byte[] value)
		{
			markAsUndeliveredParamSealed = value;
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
