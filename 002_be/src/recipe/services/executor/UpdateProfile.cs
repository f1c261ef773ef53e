/*
 * Binds the updateProfile request element, which has no properties, so marshalling an instance
 * yields just the empty element in the executor namespace.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Request of the updateProfile operation.
	/// </summary>
	[XmlType(Name="updateProfile", PropOrder=new string[] { })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class UpdateProfile : global::java.lang.Object
	{
		public UpdateProfile()
		{
		}
	}
}
