// Stand-in for java8.util.stream.Collector and Collectors (streamsupport): sequential mutable reductions (toList into a java.util.ArrayList, joining).
using java8.util.function;

namespace java8.util.stream
{
	/// <summary>
	/// Unlike the streamsupport interface, this one has no combiner or characteristics, so only
	/// sequential reductions can be built with it.
	/// </summary>
	public interface Collector
	{
		Supplier supplier();

		BiConsumer accumulator();

		Function finisher();
	}

	public sealed class Collectors : java.lang.Object
	{
		private Collectors() { }

		public static Collector toList() => new SimpleCollector(new NewArrayList(), new AddToList(), Functions.identity());

		public static Collector joining() => new SimpleCollector(new NewStringBuilder(), new AppendText(), new BuilderToString());

		private sealed class SimpleCollector : java.lang.Object, Collector
		{
			private readonly Supplier containerSupplier;
			private readonly BiConsumer containerAccumulator;
			private readonly Function containerFinisher;

			internal SimpleCollector(Supplier supplier, BiConsumer accumulator, Function finisher)
			{
				containerSupplier = supplier;
				containerAccumulator = accumulator;
				containerFinisher = finisher;
			}

			public Supplier supplier() => containerSupplier;

			public BiConsumer accumulator() => containerAccumulator;

			public Function finisher() => containerFinisher;
		}

		private sealed class NewArrayList : java.lang.Object, Supplier
		{
			public object get() => new java.util.ArrayList();
		}

		private sealed class AddToList : java.lang.Object, BiConsumer
		{
			public void accept(object list, object element) => ((java.util.ArrayList)list).add(element);
		}

		private sealed class NewStringBuilder : java.lang.Object, Supplier
		{
			public object get() => new System.Text.StringBuilder();
		}

		// Elements are CharSequences: strings, or objects whose toString gives their text; null appends "null".
		private sealed class AppendText : java.lang.Object, BiConsumer
		{
			public void accept(object builder, object element) =>
				((System.Text.StringBuilder)builder).Append(element == null ? "null" : java.lang.Object.instancehelper_toString(element));
		}

		private sealed class BuilderToString : java.lang.Object, Function
		{
			public object apply(object builder) => builder.ToString();
		}
	}
}
