/*
 * A JAXB-mapped type with no fields and an empty property order, so it marshals as an element
 * without content in the executor namespace.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Unsealed form of a getPrescriptionForExecutor reply.
	/// </summary>
	[XmlType(Name="getPrescriptionForExecutorResponseUnsealed", PropOrder=new string[] { })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetPrescriptionForExecutorResponseUnsealed : global::java.lang.Object
	{
		public GetPrescriptionForExecutorResponseUnsealed()
		{
		}
	}
}
