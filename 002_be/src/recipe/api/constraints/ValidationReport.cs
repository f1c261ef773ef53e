/*
 * Collects constraint violations behind a small interface: stream them, throw if any exist, or run
 * a fallback. Simple keeps a list of Violation objects. Reports can be built from a ready list or
 * from Violation.Simple.Builder objects, which are turned into violations through
 * Builder.toViolation. ifRejectedThrow returns the report so calls can be chained, and throws
 * Rejected when the list is not empty.
 */
using IKVM.Attributes;
using java.lang;
using java.util;
using java8.util.function;
using java8.util.stream;

namespace be.recipe.api.constraints
{
	[SourceFile("ValidationReport.java")]
	public interface ValidationReport
	{
		[Modifiers(Modifiers.Public | Modifiers.Abstract)]
		[Signature("()Ljava8/util/stream/Stream<Lbe/recipe/api/constraints/Violation;>;")]
		global::java8.util.stream.Stream stream();

		[Modifiers(Modifiers.Public | Modifiers.Abstract)]
		global::be.recipe.api.constraints.ValidationReport ifRejectedThrow();

		[Modifiers(Modifiers.Public | Modifiers.Abstract)]
		void orElse(global::java.lang.Runnable r);

		[Modifiers(Modifiers.Public | Modifiers.Abstract)]
		[Signature("<T:Ljava/lang/Object;>(Ljava8/util/function/Supplier<TT;>;)TT;")]
		object orElse(global::java8.util.function.Supplier s);

		[SourceFile("ValidationReport.java")]
		[InnerClass(null, Modifiers.Public | Modifiers.Static)]
		public class Simple : global::java.lang.Object, global::be.recipe.api.constraints.ValidationReport
		{
			[Modifiers(Modifiers.Private)]
			[Signature("Ljava/util/List<Lbe/recipe/api/constraints/Violation;>;")]
			private global::java.util.List violationList;

			[LineNumberTable(new byte[] { 159, 132, 162, 233, 47, 236, 81 })]
			public Simple()
			{
				// Starts from the shared immutable empty list. Later content comes from
				// violations(), which replaces the list instead of adding to it.
				violationList = Collections.emptyList();
			}

			[LineNumberTable(new byte[] { 159, 131, 98, 233, 45, 236, 84, 104 })]
			[Signature("(Ljava/util/List<Lbe/recipe/api/constraints/Violation;>;)V")]
			public Simple(List violations)
			{
				violationList = Collections.emptyList();
				// The given list is kept by reference, and the empty-list default above is
				// immediately replaced.
				violationList = violations;
			}

			[LineNumberTable(33)]
			[Signature("(Ljava/util/List<Lbe/recipe/api/constraints/Violation;>;)Lbe/recipe/api/constraints/ValidationReport;")]
			public static ValidationReport from(List violations)
			{
				return new Simple(violations);
			}

			[LineNumberTable(29)]
			public static ValidationReport empty()
			{
				return new Simple();
			}

			[LineNumberTable(new byte[] { 159, 133, 98, 98, 107, 107, 240, 61 })]
			public static ValidationReport from(params Violation.Simple.Builder[] violations)
			{
				// Each builder is built in array order. For example, two builders give a report
				// with two violations, and an empty array gives an empty report that passes
				// ifRejectedThrow.
				return from((List)StreamSupport.stream((Collection)Arrays.asList(violations)).map(Violation.Simple.Builder.toViolation()).collect(Collectors.toList()));
			}

			[LineNumberTable(new byte[] { 159, 130, 162, 105 })]
			public virtual void orElse(Runnable task)
			{
				// The task runs every time; this method does not look at the violation list.
				task.run();
			}

			[Signature("<T:Ljava/lang/Object;>(Ljava8/util/function/Supplier<TT;>;)TT;")]
			[LineNumberTable(56)]
			public virtual object orElse(Supplier task)
			{
				// Like the Runnable overload, this always calls the supplier and returns its
				// result.
				return task.get();
			}

			[LineNumberTable(new byte[] { 159, 127, 98, 125 })]
			public virtual ValidationReport ifRejectedThrow()
			{
				// With one or more violations this throws Rejected wrapping this report; with none
				// it returns this report for chaining.
				if (!violationList.isEmpty())
				{
					throw new Rejected(this);
				}
				return this;
			}

			[LineNumberTable(67)]
			[Signature("()Ljava8/util/stream/Stream<Lbe/recipe/api/constraints/Violation;>;")]
			public virtual Stream stream()
			{
				// A stream over the live list, so it reflects the current contents of
				// violationList.
				return StreamSupport.stream((Collection)violationList);
			}

			[LineNumberTable(new byte[] { 159, 125, 162, 99, 107, 107, 117 })]
			public virtual void violations(params Violation.Simple.Builder[] violations)
			{
				// Replaces any earlier violations with the newly built ones, in argument order.
				violationList = (List)StreamSupport.stream((Collection)Arrays.asList(violations)).map(Violation.Simple.Builder.toViolation()).collect(Collectors.toList());
			}

			[LineNumberTable(79)]
			public override string toString()
			{
				return new StringBuilder().append("ValidationReport{violations=").append(violationList).append('}')
					.toString();
			}
		}
	}
}
