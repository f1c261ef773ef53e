/*
 * Binds the updateProfileResponse element, which declares no properties, so unmarshalling fills no
 * fields and an instance holds no reply data.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Reply of the updateProfile operation.
	/// </summary>
	[XmlType(Name="updateProfileResponse", PropOrder=new string[] { })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class UpdateProfileResponse : global::java.lang.Object
	{
		public UpdateProfileResponse()
		{
		}
	}
}
