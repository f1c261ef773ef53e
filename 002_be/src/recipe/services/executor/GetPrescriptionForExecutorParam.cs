using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Unsealed content of a getPrescriptionForExecutor request.
	/// </summary>
	[XmlType(Name="getPrescriptionForExecutorParam", PropOrder=new string[] { "rid", "patientId", "symmKey", "version", "alreadyDelivered" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetPrescriptionForExecutorParam : ExecutorRequest
	{
		[XmlElement(Required=true)]
		protected internal string rid;

		protected internal string patientId;

		// The key the service seals its answer with.
		[XmlElement(Required=true)]
		protected internal byte[] symmKey;

		// Connector protocol version, "v2" unless configured otherwise.
		protected internal string version;

		// True reads the prescription only; false also puts it in process.
		protected internal global::java.lang.Boolean alreadyDelivered;

		public GetPrescriptionForExecutorParam()
		{
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual global::java.lang.Boolean getAlreadyDelivered()
		{
			return alreadyDelivered;
		}

		public virtual string getRid()
		{
			return rid;
		}

		public virtual void setRid(string value)
		{
			rid = value;
		}

		public virtual void setPatientId(string value)
		{
			patientId = value;
		}

		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		public virtual void setVersion(string value)
		{
			version = value;
		}

		public virtual void setAlreadyDelivered(global::java.lang.Boolean value)
		{
			alreadyDelivered = value;
		}
	}
}
