// Stand-in for java8.util.stream.Stream (streamsupport's reference stream): a lazy, single-use pipeline over LINQ sequences.
using System.Collections.Generic;
using System.Linq;
using java8.util.function;

namespace java8.util.stream
{
	public interface Stream
	{
		Stream filter(Predicate predicate);

		Stream map(Function mapper);

		Stream flatMap(Function mapper);

		void forEach(Consumer action);

		object collect(Collector collector);

		bool anyMatch(Predicate predicate);

		Optional findFirst();
	}

	// The one implementation: each stage wraps the previous stage's sequence, nothing runs before the terminal operation.
	internal sealed class RefPipeline : java.lang.Object, Stream
	{
		private readonly IEnumerable<object> source;
		private bool linkedOrConsumed;

		internal RefPipeline(IEnumerable<object> source) { this.source = source; }

		private IEnumerable<object> take()
		{
			if (linkedOrConsumed)
				throw new java.lang.IllegalStateException("stream has already been operated upon or closed");
			linkedOrConsumed = true;
			return source;
		}

		private static T checkNotNull<T>(T arg) where T : class => arg ?? throw new System.NullReferenceException();

		private static IEnumerable<object> elementsOf(object stream) =>
			stream == null ? Enumerable.Empty<object>() : ((RefPipeline)stream).take();

		public Stream filter(Predicate predicate)
		{
			checkNotNull(predicate);
			return new RefPipeline(take().Where(predicate.test));
		}

		public Stream map(Function mapper)
		{
			checkNotNull(mapper);
			return new RefPipeline(take().Select(mapper.apply));
		}

		public Stream flatMap(Function mapper)
		{
			checkNotNull(mapper);
			// Each mapped stream is drained but never closed here, while the library closes each
			// one once its elements have been passed on.
			return new RefPipeline(take().SelectMany(e => elementsOf(mapper.apply(e))));
		}

		public void forEach(Consumer action)
		{
			checkNotNull(action);
			foreach (var e in take())
				action.accept(e);
		}

		public object collect(Collector collector)
		{
			var container = collector.supplier().get();
			var accumulator = collector.accumulator();
			foreach (var e in take())
				accumulator.accept(container, e);
			return collector.finisher().apply(container);
		}

		public bool anyMatch(Predicate predicate)
		{
			checkNotNull(predicate);
			return take().Any(predicate.test);
		}

		public Optional findFirst()
		{
			foreach (var e in take())
				return Optional.ofNullable(checkNotNull(e));
			return Optional.ofNullable(null);
		}
	}
}
