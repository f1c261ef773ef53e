using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	/// <summary>
	/// Result of getVision.
	/// </summary>
	[XmlType(Name="getVisionResult", PropOrder=new string[] { "vision" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetVisionResult : global::be.recipe.services.core.ResponseType
	{
		// Who may see the prescription, in the form of PrescriptionViewerFormat.
		protected internal string vision;

		public GetVisionResult()
		{
		}

		public virtual string getVision()
		{
			return vision;
		}

		public virtual void setVision(string value)
		{
			vision = value;
		}
	}
}
