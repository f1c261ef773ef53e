/*
 * Adapts IntPipeline.ahz to the ToIntFunction interface through one shared instance that holds no
 * state and that GetInstance returns.
 */
namespace java8.util.stream
{
	[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)4144)]
	[global::IKVM.Attributes.SourceFile(null)]
	internal sealed class IntegerToIntMapper : global::java.lang.Object, global::java8.util.function.ToIntFunction
	{
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void InitializeStatics()
		{
		}

		public static global::java8.util.function.ToIntFunction GetInstance()
		{
			return IntegerToIntMapper.instance;
		}

		public int applyAsInt(object obj)
		{
			// The cast throws InvalidCastException for any argument that is not a
			// java.lang.Integer, before ahz runs; a null passes the cast and reaches ahz
			// unchanged.
			return global::java8.util.stream.IntPipeline.ahz((global::java.lang.Integer)obj);
		}

		private IntegerToIntMapper()
		{
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)26)]
		private static global::java8.util.function.ToIntFunction instance;

		static IntegerToIntMapper()
		{
			instance = new IntegerToIntMapper();
		}
	}
}
