using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Reply of the markAsArchived operation. It carries only the sealed
	/// markAsArchivedResult, which the module unseals with its own symmetric key.
	/// </summary>
	[XmlType(Name="markAsArchivedResponse", PropOrder=new string[] { "markAsArchivedResultSealed" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class MarkAsArchivedResponse : global::java.lang.Object
	{
		[XmlElement(Name="MarkAsArchivedResultSealed", Required=true)]
		protected internal byte[] markAsArchivedResultSealed;

		public MarkAsArchivedResponse()
		{
		}

		public virtual void setMarkAsArchivedResultSealed(byte[] value)
		{
			markAsArchivedResultSealed = value;
		}

		public virtual byte[] getMarkAsArchivedResultSealed()
		{
			return markAsArchivedResultSealed;
		}
	}
}
