// Stand-in for the JDK streams java.util.stream.Stream, Collector, Collectors and IntStream: lazy sequential
// pipelines over IEnumerable.
using System.Collections.Generic;
using System.Linq;

namespace java.util.stream
{
	public interface Stream
	{
		Stream map(java.util.function.Function mapper);

		object collect(Collector collector);
	}

	public interface Collector
	{
	}

	public interface IntStream
	{
	}

	public static class Collectors
	{
		public static Collector toSet() => new EnumerableCollector(items =>
		{
			var set = new HashSet();
			foreach (var item in items)
				set.add(item);
			return set;
		});

	}

	internal sealed class EnumerableCollector : java.lang.Object, Collector
	{
		internal readonly System.Func<IEnumerable<object>, object> collect;

		internal EnumerableCollector(System.Func<IEnumerable<object>, object> collect) { this.collect = collect; }
	}

	internal sealed class EnumerableStream : java.lang.Object, Stream
	{
		private readonly IEnumerable<object> items;

		internal EnumerableStream(IEnumerable<object> items) { this.items = items; }

		/// <summary>
		/// Unlike the JDK, reusing a stream here throws no IllegalStateException; each stage just
		/// wraps the sequence again.
		/// </summary>
		public Stream map(java.util.function.Function mapper) => new EnumerableStream(items.Select(mapper.apply));

		public object collect(Collector collector) => ((EnumerableCollector)collector).collect(items);
	}
}
