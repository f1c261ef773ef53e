/*
 * Holds the rid and reply key of a markAsArchived request in fields that the XML binding reads and
 * writes directly. The accessors neither check nor copy anything, so a null rid or key reaches
 * serialization as given.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Unsealed content of a markAsArchived request.
	/// </summary>
	[XmlType(Name="markAsArchivedParam", PropOrder=new string[] { "rid", "symmKey" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class MarkAsArchivedParam : ExecutorRequest
	{
		// Required in the schema, yet the setter accepts null.
		[XmlElement(Required=true)]
		protected internal string rid;

		// The key the service seals its answer with.
		[XmlElement(Required=true)]
		protected internal byte[] symmKey;

		public MarkAsArchivedParam()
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

		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}
	}
}
