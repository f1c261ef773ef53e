/*
 * Adapts IntPipeline.ahx to ObjIntConsumer through one instance without state, which the static
 * constructor creates and GetInstance returns, so every caller shares the same consumer.
 */
namespace java8.util.stream
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)4144)]
	internal sealed class LongArrayIntConsumer : global::java.lang.Object, global::java8.util.function.ObjIntConsumer
	{
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void InitializeStatics()
		{
		}

		public static global::java8.util.function.ObjIntConsumer GetInstance()
		{
			return global::java8.util.stream.LongArrayIntConsumer.instance;
		}

		public void accept(object obj, int i)
		{
			// The cast throws InvalidCastException unless the object is a long array or null; the
			// int goes to ahx unchanged.
			global::java8.util.stream.IntPipeline.ahx((global::System.Int64[])obj, i);
		}

		private LongArrayIntConsumer()
		{
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)26)]
		private static global::java8.util.function.ObjIntConsumer instance;

		static LongArrayIntConsumer()
		{
			instance = new LongArrayIntConsumer();
		}
	}
}
