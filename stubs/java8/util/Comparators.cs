// Stand-in for java8.util.Comparators (streamsupport): comparing(keyExtractor) orders by the natural order of the extracted keys.
using java8.util.function;

namespace java8.util
{
	public sealed class Comparators : java.lang.Object
	{
		private Comparators() { }

		public static java.util.Comparator comparing(Function keyExtractor)
		{
			if (keyExtractor == null)
				throw new System.NullReferenceException();
			return new KeyComparator(keyExtractor);
		}

		private sealed class KeyComparator : java.lang.Object, java.util.Comparator
		{
			private readonly Function keyExtractor;

			internal KeyComparator(Function keyExtractor) { this.keyExtractor = keyExtractor; }

			public int compare(object a, object b) => java.util.JavaSemantics.CompareNatural(keyExtractor.apply(a), keyExtractor.apply(b));
		}
	}
}
