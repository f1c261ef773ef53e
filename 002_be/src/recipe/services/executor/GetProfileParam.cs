using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Unsealed content of a getProfile request; the executor is the caller itself.
	/// </summary>
	[XmlType(Name="getProfileParam", PropOrder=new string[] { "symmKey" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetProfileParam : global::java.lang.Object
	{
		// The key the service seals its answer with.
		[XmlElement(Required=true)]
		protected internal byte[] symmKey;

		public GetProfileParam()
		{
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}
	}
}
