using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Base of the executor params: who asks (executorId), on whose behalf (mandateHolderId) and
	/// the paging session the service handed out on the previous call.
	/// </summary>
	[XmlType(Name="executorRequest", PropOrder=new string[] { "executorId", "mandateHolderId", "session" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ExecutorRequest : global::java.lang.Object
	{
		protected internal string executorId;

		// Optional; null when the executor acts for itself.
		protected internal string mandateHolderId;

		// Optional; echoes the session of the previous page, null on the first call.
		protected internal byte[] session;

		public ExecutorRequest()
		{
		}

		public virtual string getExecutorId()
		{
			return executorId;
		}

		public virtual void setExecutorId(string value)
		{
			executorId = value;
		}

		public virtual string getMandateHolderId()
		{
			return mandateHolderId;
		}

		public virtual void setMandateHolderId(string value)
		{
			mandateHolderId = value;
		}

		public virtual void setSession(byte[] value)
		{
			session = value;
		}
	}
}
