/*
 * Marshals as an empty archiveStandard element in the executor namespace; with no fields, only its
 * presence is carried.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Archiving standard of a prescription.
	/// </summary>
	[XmlType(Name="archiveStandard", PropOrder=new string[] { })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ArchiveStandard : global::java.lang.Object
	{
		public ArchiveStandard()
		{
		}
	}
}
