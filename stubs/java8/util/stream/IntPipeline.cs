// Stand-in for java8.util.stream.IntPipeline (streamsupport): only the compiled lambda bodies that 001's lambda classes call.
namespace java8.util.stream
{
	public abstract class IntPipeline : java.lang.Object
	{
		private IntPipeline() { }

		// Integer::intValue, the unboxing mapper.
		public static int ahz(java.lang.Integer i) => i.intValue();

		// () -> new long[2]: the {count, sum} container of average().
		public static object ahy() => new long[2];

		// (ll, i) -> { ll[0]++; ll[1] += i; }: average()'s accumulator.
		public static void ahx(long[] ll, int i)
		{
			ll[0]++;
			ll[1] += i;
		}
	}
}
