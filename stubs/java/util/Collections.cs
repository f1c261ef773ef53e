// Stand-in for java.util.Collections: the immutable empty and singleton collections, and sort.
namespace java.util
{
	public static class Collections
	{
		private static readonly List EmptyList = new ImmutableList(new object[0]);

		public static List emptyList() => EmptyList;

		public static List singletonList(object o) => new ImmutableList(new[] { o });

		public static Set singleton(object o) => new SingletonSet(o);

		public static void sort(List list, Comparator c) => list.sort(c);

		private sealed class ImmutableList : AbstractList
		{
			private readonly object[] items;

			internal ImmutableList(object[] items) { this.items = items; }

			public override int size() => items.Length;

			public override object get(int index) => items[index];

			// Sorting an immutable list is allowed only while it changes nothing (at most one element).
			public override void sort(Comparator c)
			{
				if (items.Length > 1)
					throw new java.lang.UnsupportedOperationException();
			}
		}

		private sealed class SingletonSet : AbstractSet
		{
			private readonly object element;

			internal SingletonSet(object element) { this.element = element; }

			public override int size() => 1;

			public override bool contains(object o) => JavaSemantics.Eq(o, element);

			public override Iterator iterator() => new ImmutableList(new[] { element }).iterator();
		}
	}
}
