// Stand-in for java8.util.stream.StreamSpliterators (streamsupport): only the compiled lambda bodies that 001's lambda classes call.
using java8.util.function;

namespace java8.util.stream
{
	public sealed class StreamSpliterators : java.lang.Object
	{
		private StreamSpliterators() { }

		public abstract class SliceSpliterator : java.lang.Object
		{
			private SliceSpliterator() { }

			public sealed class OfInt : java.lang.Object
			{
				private OfInt() { }

				// e -> {}: discards a skipped element.
				public static void azc(int e) { }
			}

			public sealed class OfLong : java.lang.Object
			{
				private OfLong() { }

				// e -> {}: discards a skipped element.
				public static void brr(long e) { }
			}
		}

		// Wraps a source spliterator; each advance pushes the next element into the buffer sink.
		public sealed class DoubleWrappingSpliterator : java.lang.Object
		{
			internal readonly Spliterator spliterator;
			internal readonly Consumer bufferSink;

			internal DoubleWrappingSpliterator(Spliterator spliterator, Consumer bufferSink)
			{
				this.spliterator = spliterator;
				this.bufferSink = bufferSink;
			}

			// () -> spliterator.tryAdvance(bufferSink)
			public static bool ann(DoubleWrappingSpliterator s) => s.spliterator.tryAdvance(s.bufferSink);
		}
	}
}
