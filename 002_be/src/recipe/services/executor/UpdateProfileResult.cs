using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Result of updateProfile; callers only decrypt it.
	/// </summary>
	[XmlType(Name="updateProfileResult", PropOrder=new string[] { })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class UpdateProfileResult : global::java.lang.Object
	{
		public UpdateProfileResult()
		{
		}
	}
}
