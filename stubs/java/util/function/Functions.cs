// Stand-in for the JDK functional interfaces java.util.function.Function, Consumer, ToIntFunction, ToLongFunction and
// ToDoubleFunction; default methods live in nested __DefaultMethods classes, as IKVM lays them out.
namespace java.util.function
{
	public interface Function
	{
		object apply(object t);

		public static class __DefaultMethods
		{
			public static Function compose(Function self, Function before) => new Composed(before, self);

			public static Function andThen(Function self, Function after) => new Composed(self, after);

			private sealed class Composed : java.lang.Object, Function
			{
				private readonly Function first;
				private readonly Function second;

				internal Composed(Function first, Function second)
				{
					this.first = first ?? throw new java.lang.NullPointerException();
					this.second = second ?? throw new java.lang.NullPointerException();
				}

				public object apply(object t) => second.apply(first.apply(t));
			}
		}
	}

	public interface Consumer
	{
		void accept(object t);

		public static class __DefaultMethods
		{
			public static Consumer andThen(Consumer self, Consumer after) => new Chained(self, after);

			private sealed class Chained : java.lang.Object, Consumer
			{
				private readonly Consumer first;
				private readonly Consumer second;

				internal Chained(Consumer first, Consumer second)
				{
					this.first = first;
					this.second = second ?? throw new java.lang.NullPointerException();
				}

				public void accept(object t)
				{
					first.accept(t);
					second.accept(t);
				}
			}
		}
	}

	public interface ToIntFunction
	{
		int applyAsInt(object value);
	}

	public interface ToLongFunction
	{
		long applyAsLong(object value);
	}

	public interface ToDoubleFunction
	{
		double applyAsDouble(object value);
	}
}
