using IKVM.Attributes;

namespace be.recipe.api.executor
{
	/// <summary>
	/// The mandate operations of the executor: list the mandates a mandate holder has been given.
	/// </summary>
	[Implements(new string[] { "be.recipe.api.executor.ListMandatesByMandateHolder$Command" })]
	[Signature("<ListMandatesByMandateHolder:Lbe/recipe/api/executor/ListMandatesByMandateHolder;ListMandatesByMandateHolderResponse::Lbe/recipe/api/executor/ListMandatesByMandateHolder$Response;>Ljava/lang/Object;Lbe/recipe/api/executor/ListMandatesByMandateHolder$Command<TListMandatesByMandateHolder;TListMandatesByMandateHolderResponse;>;")]
	public interface MandateService : ListMandatesByMandateHolder.Command
	{
		/// <summary>
		/// The service with its request and response types fixed.
		/// </summary>
		[Implements(new string[] { "be.recipe.api.executor.MandateService" })]
		[Signature("Ljava/lang/Object;Lbe/recipe/api/executor/MandateService<Lbe/recipe/api/executor/ListMandatesByMandateHolder;Lbe/recipe/api/executor/ListMandatesByMandateHolder$Response;>;")]
		public interface Simplified : MandateService
		{
		}
	}
}
