/*
 * Marks objects that carry a prescription RID, and toRID returns a fresh Function from the
 * java8.util.function library that maps any Registered to its rid().
 */
using java8.util.function;


namespace be.recipe.api
{
	public interface Registered
	{
		Prescription.RID rid();

		public class Simple : java.lang.Object
		{
			public static Function toRID()
			{
				return new Registered.Simple.ToRidFunction();
			}

			internal sealed class ToRidFunction : java.lang.Object, Function
			{
				/// <summary>
				/// A non-Registered argument fails the cast; a null passes the cast and then fails
				/// on rid().
				/// </summary>
				public object apply(object obj)
				{
					return this.apply((Registered)obj);
				}

				public Prescription.RID apply(Registered it)
				{
					return it.rid();
				}

				internal ToRidFunction()
				{
				}
			}
		}
	}
}
