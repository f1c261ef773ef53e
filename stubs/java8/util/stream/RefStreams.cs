// Stand-in for java8.util.stream.RefStreams (streamsupport's static Stream factories: of, empty).
using System.Linq;

namespace java8.util.stream
{
	public sealed class RefStreams : java.lang.Object
	{
		private RefStreams() { }

		public static Stream of(object t) => new RefPipeline(Enumerable.Repeat(t, 1));

		public static Stream of(object[] values)
		{
			if (values == null)
				throw new System.NullReferenceException();
			return new RefPipeline(values);
		}

		public static Stream empty() => new RefPipeline(Enumerable.Empty<object>());
	}
}
