using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Reply of the markAsDelivered operation. It carries only the sealed
	/// markAsDeliveredResult, which the module unseals with its own symmetric key.
	/// </summary>
	[XmlType(Name="markAsDeliveredResponse", PropOrder=new string[] { "markAsDeliveredResultSealed" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class MarkAsDeliveredResponse : global::java.lang.Object
	{
		[XmlElement(Name="MarkAsDeliveredResultSealed", Required=true)]
		protected internal byte[] markAsDeliveredResultSealed;

		public MarkAsDeliveredResponse()
		{
		}

		public virtual void setMarkAsDeliveredResultSealed(byte[] value)
		{
			markAsDeliveredResultSealed = value;
		}

		public virtual byte[] getMarkAsDeliveredResultSealed()
		{
			return markAsDeliveredResultSealed;
		}
	}
}
