/*
 * Models a prescriber as a search result, with an ID and a type. Simple is a mutable
 * implementation: create it with type(...), then chain id(...).
 */
using be.recipe.api.prescriber;


namespace be.recipe.api.projections
{
	public interface SearchResult
	{
		public interface Prescriber
		{
			be.recipe.api.prescriber.Prescriber.ID id();

			PrescriberType type();

			public class Simple : java.lang.Object, SearchResult.Prescriber
			{
				public static SearchResult.Prescriber.Simple type(PrescriberType type)
				{
					return new SearchResult.Prescriber.Simple(type);
				}

				/// <summary>
				/// Returns this so calls can be chained, and overwrites any ID set earlier.
				/// </summary>
				public virtual SearchResult.Prescriber.Simple id(be.recipe.api.prescriber.Prescriber.ID id)
				{
					this.prescriberId = id;
					return this;
				}

				private readonly PrescriberType prescriberType;

				/// <summary>
				/// Stays null until id(...) is called, so id() on a fresh instance returns null.
				/// </summary>
				protected internal be.recipe.api.prescriber.Prescriber.ID prescriberId;

				public Simple(PrescriberType type)
				{
					this.prescriberType = type;
				}

				public virtual be.recipe.api.prescriber.Prescriber.ID id()
				{
					return this.prescriberId;
				}

				public virtual PrescriberType type()
				{
					return this.prescriberType;
				}
			}
		}
	}
}
