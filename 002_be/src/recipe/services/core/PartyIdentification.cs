using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.core
{
	/// <summary>
	/// Base of the params that name the parties a call is about: the executor, the patient and
	/// the mandate holder acting for the patient. Each is optional.
	/// </summary>
	[XmlType(Name="PartyIdentification", PropOrder=new string[] { "executorId", "patientId", "mandateHolderId" })]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class PartyIdentification : global::java.lang.Object
	{
		protected internal string executorId;

		protected internal string patientId;

		protected internal string mandateHolderId;

		public PartyIdentification()
		{
		}

		public virtual string getExecutorId()
		{
			return executorId;
		}

		public virtual string getPatientId()
		{
			return patientId;
		}

		public virtual string getMandateHolderId()
		{
			return mandateHolderId;
		}

		public virtual void setMandateHolderId(string value)
		{
			mandateHolderId = value;
		}

		public virtual void setPatientId(string value)
		{
			patientId = value;
		}
	}
}
