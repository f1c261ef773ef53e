using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Reply of the markAsUnDelivered operation. It carries only the sealed
	/// markAsUndeliveredResult, which the module unseals with its own symmetric key.
	/// </summary>
	[XmlType(Name="markAsUnDeliveredResponse", PropOrder=new string[] { "markAsUnDeliveredResultSealed" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class MarkAsUnDeliveredResponse : global::java.lang.Object
	{
		[XmlElement(Name="MarkAsUnDeliveredResultSealed", Required=true)]
		protected internal byte[] markAsUnDeliveredResultSealed;

		public MarkAsUnDeliveredResponse()
		{
		}

		public virtual void setMarkAsUnDeliveredResultSealed(byte[] value)
		{
			markAsUnDeliveredResultSealed = value;
		}

		public virtual byte[] getMarkAsUnDeliveredResultSealed()
		{
			return markAsUnDeliveredResultSealed;
		}
	}
}
