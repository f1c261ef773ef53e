// Stand-in for java8.util.stream.WhileOps (streamsupport): only the compiled lambda body that 001's lambda class calls.
namespace java8.util.stream
{
	public sealed class WhileOps : java.lang.Object
	{
		private WhileOps() { }

		// Integer[]::new, the array generator of takeWhile/dropWhile on an IntStream.
		public static object aoe(int n) => new java.lang.Integer[n];
	}
}
