/*
 * Reply element of getProfile; with no fields and an empty property order it marshals to an
 * element without content in the executor namespace.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Reply of the getProfile operation.
	/// </summary>
	[XmlType(Name="getProfileResponse", PropOrder=new string[] { })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetProfileResponse : global::java.lang.Object
	{
		public GetProfileResponse()
		{
		}
	}
}
