// Stand-in for java8.util.Objects (streamsupport's backport of java.util.Objects): the null checks the code calls.
namespace java8.util
{
	public sealed class Objects : java.lang.Object
	{
		private Objects() { }

		public static bool nonNull(object obj) => obj != null;
	}
}
