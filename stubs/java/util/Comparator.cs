// Stand-in for java.util.Comparator; its default methods live in the nested __DefaultMethods class, as IKVM lays them out.
namespace java.util
{
	public interface Comparator
	{
		int compare(object o1, object o2);

		bool equals(object obj);

		public static class __DefaultMethods
		{
			public static Comparator reversed(Comparator self) => new Reversed(self);

			/// <summary>
			/// Java rejects a null argument here with NullPointerException at once; this stub, like
			/// the overloads below, fails only when compare reaches it.
			/// </summary>
			public static Comparator thenComparing(Comparator self, Comparator other) => new Then(self, other);

			public static Comparator thenComparing(Comparator self, java.util.function.Function keyExtractor, Comparator keyComparator) =>
				new Then(self, new ByKey((a, b) => keyComparator.compare(keyExtractor.apply(a), keyExtractor.apply(b))));

			public static Comparator thenComparing(Comparator self, java.util.function.Function keyExtractor) =>
				new Then(self, new ByKey((a, b) => JavaSemantics.CompareNatural(keyExtractor.apply(a), keyExtractor.apply(b))));

			public static Comparator thenComparingInt(Comparator self, java.util.function.ToIntFunction keyExtractor) =>
				new Then(self, new ByKey((a, b) => keyExtractor.applyAsInt(a).CompareTo(keyExtractor.applyAsInt(b))));

			public static Comparator thenComparingLong(Comparator self, java.util.function.ToLongFunction keyExtractor) =>
				new Then(self, new ByKey((a, b) => keyExtractor.applyAsLong(a).CompareTo(keyExtractor.applyAsLong(b))));

			/// <summary>
			/// NaN sorts lowest and -0.0 equals 0.0 here; Java's Double.compare puts NaN highest
			/// and -0.0 below 0.0.
			/// </summary>
			public static Comparator thenComparingDouble(Comparator self, java.util.function.ToDoubleFunction keyExtractor) =>
				new Then(self, new ByKey((a, b) => keyExtractor.applyAsDouble(a).CompareTo(keyExtractor.applyAsDouble(b))));

			private sealed class Reversed : java.lang.Object, Comparator
			{
				private readonly Comparator inner;

				internal Reversed(Comparator inner) { this.inner = inner; }

				public int compare(object o1, object o2) => inner.compare(o2, o1);
			}

			private sealed class Then : java.lang.Object, Comparator
			{
				private readonly Comparator first;
				private readonly Comparator second;

				internal Then(Comparator first, Comparator second) { this.first = first; this.second = second; }

				public int compare(object o1, object o2)
				{
					int result = first.compare(o1, o2);
					return result != 0 ? result : second.compare(o1, o2);
				}
			}

			private sealed class ByKey : java.lang.Object, Comparator
			{
				private readonly System.Func<object, object, int> compareKeys;

				internal ByKey(System.Func<object, object, int> compareKeys) { this.compareKeys = compareKeys; }

				public int compare(object o1, object o2) => compareKeys(o1, o2);
			}
		}
	}
}
