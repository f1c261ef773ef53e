using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Unsealed content of a revokePrescription request sent by an executor.
	/// </summary>
	[XmlType(Name="revokePrescriptionParam", PropOrder=new string[] { "rid", "reason", "symmKey" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class RevokePrescriptionParam : ExecutorRequest
	{
		[XmlElement(Required=true)]
		protected internal string rid;

		[XmlElement(Required=true)]
		protected internal string reason;

		// The key the service seals its answer with.
		[XmlElement(Required=true)]
		protected internal byte[] symmKey;

		public RevokePrescriptionParam()
		{
		}

		public virtual string getRid()
		{
			return rid;
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual void setRid(string value)
		{
			rid = value;
		}

		public virtual void setReason(string value)
		{
			reason = value;
		}

		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}
	}
}
