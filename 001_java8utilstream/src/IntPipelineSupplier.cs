/*
 * Wraps IntPipeline.ahy as a Supplier with no state of its own, so one shared instance serves
 * every caller; GetInstance returns that instance, and get calls ahy afresh on each call.
 */
namespace java8.util.stream
{
	[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)4144)]
	[global::IKVM.Attributes.SourceFile(null)]
	internal sealed class IntPipelineSupplier : global::java.lang.Object, global::java8.util.function.Supplier
	{
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void InitializeStatics()
		{
		}

		public static global::java8.util.function.Supplier GetInstance()
		{
			return global::java8.util.stream.IntPipelineSupplier.instance;
		}

		public object get()
		{
			return global::java8.util.stream.IntPipeline.ahy();
		}

		private IntPipelineSupplier()
		{
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)26)]
		private static global::java8.util.function.Supplier instance;

		static IntPipelineSupplier()
		{
			// Runs before any static member is first used, so GetInstance never returns null.
			instance = new IntPipelineSupplier();
		}
	}
}
