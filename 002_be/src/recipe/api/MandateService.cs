using IKVM.Attributes;

namespace be.recipe.api
{
	/// <summary>
	/// The mandate operations of every role under one type; so far only the executor's.
	/// </summary>
	[Implements(new string[] { "be.recipe.api.executor.MandateService" })]
	[Signature("<ListMandatesByMandateHolder:Lbe/recipe/api/executor/ListMandatesByMandateHolder;ListMandatesByMandateHolderResponse::Lbe/recipe/api/executor/ListMandatesByMandateHolder$Response;>Ljava/lang/Object;Lbe/recipe/api/executor/MandateService<TListMandatesByMandateHolder;TListMandatesByMandateHolderResponse;>;")]
	public interface MandateService : be.recipe.api.executor.MandateService
	{
		/// <summary>
		/// The service with its request and response types fixed.
		/// </summary>
		[Implements(new string[] { "be.recipe.api.MandateService", "be.recipe.api.executor.MandateService$Simplified" })]
		[Signature("Ljava/lang/Object;Lbe/recipe/api/MandateService<Lbe/recipe/api/executor/ListMandatesByMandateHolder;Lbe/recipe/api/executor/ListMandatesByMandateHolder$Response;>;Lbe/recipe/api/executor/MandateService$Simplified;")]
		public interface Simplified : MandateService, be.recipe.api.executor.MandateService.Simplified
		{
		}
	}
}
