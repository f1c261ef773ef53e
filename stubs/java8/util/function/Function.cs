// Stand-in for java8.util.function.Function, IntFunction, ToIntFunction and Functions (streamsupport), erased as IKVM compiled them.
namespace java8.util.function
{
	public interface Function
	{
		object apply(object t);
	}

	public interface IntFunction
	{
		object apply(int value);
	}

	public interface ToIntFunction
	{
		int applyAsInt(object value);
	}

	public sealed class Functions : java.lang.Object
	{
		private Functions() { }

		private static readonly Function IDENTITY = new Identity();

		public static Function identity() => IDENTITY;

		private sealed class Identity : java.lang.Object, Function
		{
			public object apply(object t) => t;
		}
	}
}
