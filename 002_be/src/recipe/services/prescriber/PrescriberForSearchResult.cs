using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber
{
	/// <summary>
	/// The prescriber of a prescription found by listPrescriptions: the id and the type, named
	/// as PrescriberType names it.
	/// </summary>
	[XmlType(Name="prescriberForSearchResult", PropOrder=new string[] { "id", "type" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/prescriber")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class PrescriberForSearchResult : global::java.lang.Object
	{
		protected internal string id;

		protected internal string type;

		public PrescriberForSearchResult()
		{
		}

		public virtual string getId()
		{
			return id;
		}

		public virtual string getType()
		{
			return type;
		}

		public virtual void setId(string value)
		{
			id = value;
		}

		public virtual void setType(string value)
		{
			type = value;
		}
	}
}
