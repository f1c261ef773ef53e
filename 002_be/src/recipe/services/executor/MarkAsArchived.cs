using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Request of the markAsArchived operation. Its param travels sealed, with the
	/// calling program and a message id in clear.
	/// </summary>
	[XmlType(Name="markAsArchived", PropOrder=new string[] { "markAsArchivedParamSealed", "programIdentification", "mguid" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class MarkAsArchived : global::java.lang.Object
	{
		// Required; the markAsArchivedParam serialized and sealed for the service.
		[XmlElement(Name="MarkAsArchivedParamSealed", Required=true)]
		protected internal byte[] markAsArchivedParamSealed;

		[XmlElement(Name="ProgramIdentification", Required=true)]
		protected internal string programIdentification;

		[XmlElement(Name="Mguid", Required=true)]
		protected internal string mguid;

		public MarkAsArchived()
		{
		}

		public virtual byte[] getMarkAsArchivedParamSealed()
		{
			return markAsArchivedParamSealed;
		}

		public virtual void setMarkAsArchivedParamSealed(byte[] value)
		{
			markAsArchivedParamSealed = value;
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
