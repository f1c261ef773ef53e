// Stand-in for java8.util.stream.StreamSupport (streamsupport): streams over a java.util.Collection, bound to its iterator when traversal starts.
using System.Collections.Generic;

namespace java8.util.stream
{
	public sealed class StreamSupport : java.lang.Object
	{
		private StreamSupport() { }

		public static Stream stream(java.util.Collection c)
		{
			if (c == null)
				throw new System.NullReferenceException();
			return new RefPipeline(elements(c));
		}

		private static IEnumerable<object> elements(java.util.Collection c)
		{
			var it = c.iterator();
			while (it.hasNext())
				yield return it.next();
		}
	}
}
