/*
 * A JAXB-mapped type with no fields and an empty property order; marshalling it yields an element
 * without content in the executor namespace.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Unsealed part of a getPrescriptionForExecutor result.
	/// </summary>
	[XmlType(Name="getPrescriptionForExecutorUnsealedResultPart", PropOrder=new string[] { })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetPrescriptionForExecutorUnsealedResultPart : global::java.lang.Object
	{
		public GetPrescriptionForExecutorUnsealedResultPart()
		{
		}
	}
}
