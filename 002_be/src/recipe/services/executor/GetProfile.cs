/*
 * Request element of getProfile; it declares no fields and an empty property order, so JAXB writes
 * it without content.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Request of the getProfile operation.
	/// </summary>
	[XmlType(Name="getProfile", PropOrder=new string[] { })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetProfile : global::java.lang.Object
	{
		public GetProfile()
		{
		}
	}
}
