using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Unsealed content of a listRidsHistory request: one patient's prescriptions, page by page.
	/// </summary>
	[XmlType(Name="listRidsHistoryParam", PropOrder=new string[] { "patientId", "symmKey", "page", "activeResults", "breakTheGlass" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListRidsHistoryParam : ExecutorRequest
	{
		[XmlElement(Required=true)]
		protected internal string patientId;

		// The key the service seals its answer with.
		[XmlElement(Required=true)]
		protected internal byte[] symmKey;

		protected internal global::be.recipe.services.core.Page page;

		// True limits the history to prescriptions that are still active.
		protected internal global::java.lang.Boolean activeResults;

		// Optional; null when no emergency access is claimed.
		protected internal BreakTheGlass breakTheGlass;

		public ListRidsHistoryParam()
		{
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual global::be.recipe.services.core.Page getPage()
		{
			return page;
		}

		public virtual global::java.lang.Boolean getActiveResults()
		{
			return activeResults;
		}

		public virtual string getPatientId()
		{
			return patientId;
		}

		public virtual void setPatientId(string value)
		{
			patientId = value;
		}

		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		public virtual void setPage(global::be.recipe.services.core.Page value)
		{
			page = value;
		}

		public virtual void setActiveResults(global::java.lang.Boolean value)
		{
			activeResults = value;
		}

		public virtual void setBreakTheGlass(BreakTheGlass value)
		{
			breakTheGlass = value;
		}
	}
}
