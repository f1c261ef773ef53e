// Stand-in for java8.util.function.Predicate and Predicates (streamsupport): Predicates.and short-circuits like Predicate.and.
namespace java8.util.function
{
	public interface Predicate
	{
		bool test(object t);
	}

	public sealed class Predicates : java.lang.Object
	{
		private Predicates() { }

		public static Predicate and(Predicate left, Predicate right)
		{
			if (left == null || right == null)
				throw new System.NullReferenceException();
			return new And(left, right);
		}

		private sealed class And : java.lang.Object, Predicate
		{
			private readonly Predicate left, right;

			internal And(Predicate left, Predicate right) { this.left = left; this.right = right; }

			public bool test(object t) => left.test(t) && right.test(t);
		}
	}
}
