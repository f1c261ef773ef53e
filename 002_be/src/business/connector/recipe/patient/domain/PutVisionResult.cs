/*
 * Holds a response status string for a vision update. It overrides both ResponseType status
 * accessors so they read and write this class's own responseStatus field.
 */
using be.recipe.services.core;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.patient.domain
{
	[XmlAccessorTypeAttribute(XmlAccessType.__Enum.FIELD)]
	[XmlTypeAttribute(name = "PutVisionResult")]
	[XmlRootElementAttribute(@namespace = "http:/services.recipe.be/patient")]
	public class PutVisionResult : ResponseType
	{
		private string responseStatus;

		[LineNumberTable(new byte[]
		{
			159,
			136,
			98,
			105
		})]
		public PutVisionResult()
		{
		}

		/// <summary>
		/// Stores the status as given, so getResponseStatus returns exactly this value, null
		/// included.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			134,
			130,
			105,
			104
		})]
		public PutVisionResult(string responseStatus)
		{
			this.responseStatus = responseStatus;
		}

		[LineNumberTable(44)]
		public override string getResponseStatus()
		{
			return this.responseStatus;
		}

		[LineNumberTable(new byte[]
		{
			159,
			129,
			130,
			104
		})]
		public override void setResponseStatus(string responseStatus)
		{
			this.responseStatus = responseStatus;
		}
	}
}
