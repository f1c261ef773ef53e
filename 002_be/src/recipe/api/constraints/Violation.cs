/*
 * Models one constraint violation: a name, a property path, a usecase, a value and a stream of
 * localised translation messages. Simple is a mutable implementation filled through its Builder.
 * Each Builder creates one Simple in its constructor, its fluent setters write straight into that
 * instance, and build returns that same instance. Setter calls made on a builder after build()
 * therefore still change the violation already handed out. Two static function objects let streams
 * turn builders into violations and violations into names. Wrapper forwards every call to another
 * Violation, and the two factory interfaces map a property name to a value or to a path.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using be.recipe.api.text;
using java8.util.function;
using java8.util.stream;
using Modifiers = IKVM.Attributes.Modifiers;

namespace be.recipe.api.constraints
{
	[SourceFile("Violation.java")]
	public interface Violation
	{
		[Modifiers(Modifiers.Public | Modifiers.Abstract)]
		string name();

		[Modifiers(Modifiers.Public | Modifiers.Abstract)]
		string propertyPath();

		[Modifiers(Modifiers.Public | Modifiers.Abstract)]
		string usecase();

		/// <summary>
		/// The signature is generic in Java but untyped here, so callers receive an object and must
		/// cast it.
		/// </summary>
		[Signature("<T:Ljava/lang/Object;>()TT;")]
		object value();

		[Modifiers(Modifiers.Public | Modifiers.Abstract)]
		[Signature("()Ljava8/util/stream/Stream<Lbe/recipe/api/text/LocalisedMessage;>;")]
		global::java8.util.stream.Stream translations();

		[SourceFile("Violation.java")]
		[InnerClass(null, Modifiers.Public | Modifiers.Static)]
		public class Simple : global::java.lang.Object, global::be.recipe.api.constraints.Violation
		{
			/// <summary>
			/// Created once per instance and never replaced; the Builder adds to it in place.
			/// </summary>
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			[Signature("Ljava/util/List<Lbe/recipe/api/text/LocalisedMessage;>;")]
			private List translationList;

			[Modifiers(Modifiers.Private)]
			private string violationName;

			[Modifiers(Modifiers.Private)]
			private string violationPath;

			[Modifiers(Modifiers.Private)]
			private string violationUsecase;

			[Modifiers(Modifiers.Private)]
			private object violationValue;

			/// <summary>
			/// Starting point for fluent chains. For example,
			/// violation("x").on("a.b").of("create").value(3) sets name, path, usecase and value on
			/// one Simple.
			/// </summary>
			[LineNumberTable(30)]
			public static global::be.recipe.api.constraints.Violation.Simple.Builder violation(string name)
			{
				return new global::be.recipe.api.constraints.Violation.Simple.Builder().name(name);
			}

			[LineNumberTable(new byte[] { 159, 136, 66, 105 })]
			public Simple()
			{
				// Only the translation list is initialised; name, path, usecase and value stay
				// null until a builder sets them.
				translationList = new global::java.util.ArrayList();
			}

			[LineNumberTable(35)]
			public virtual string name()
			{
				return violationName;
			}

			[LineNumberTable(40)]
			public virtual string propertyPath()
			{
				return violationPath;
			}

			[LineNumberTable(45)]
			public virtual string usecase()
			{
				return violationUsecase;
			}

			[LineNumberTable(51)]
			[Signature("<T:Ljava/lang/Object;>()TT;")]
			public virtual object value()
			{
				return violationValue;
			}

			[LineNumberTable(56)]
			[Signature("()Ljava8/util/stream/Stream<Lbe/recipe/api/text/LocalisedMessage;>;")]
			public virtual global::java8.util.stream.Stream translations()
			{
				// Streams the live list, so translations added later through the same builder also
				// appear.
				return StreamSupport.stream((Collection)translationList);
			}

			[LineNumberTable(60)]
			[Modifiers(Modifiers.Public | Modifiers.Static)]
			[Signature("()Ljava8/util/function/Function<Lbe/recipe/api/constraints/Violation;Ljava/lang/String;>;")]
			public static global::java8.util.function.Function toViolation()
			{
				// The function returned maps a Violation to its name(). It does not build
				// violations.
				return new NameFunction();
			}

			[LineNumberTable(112)]
			public override string toString()
			{
				// Only the path and name are printed, with no separator between them. For example,
				// path "a" and name "x" give Violation{propertyPath='a'name='x'}.
				return new StringBuilder().append("Violation{propertyPath='").append(violationPath).append('\'')
					.append("name='").append(violationName).append('\'')
					.append('}')
					.toString();
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Static | Modifiers.Final)]
			[EnclosingMethod(null, "toViolation", "()Ljava8.util.function.Function;")]
			[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/api/constraints/Violation;Ljava/lang/String;>;")]
			internal sealed class NameFunction : global::java.lang.Object, global::java8.util.function.Function
			{
				[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
				[LineNumberTable(60)]
				internal NameFunction()
				{
				}

				[Modifiers(Modifiers.Public | Modifiers.Final)]
				[LineNumberTable(63)]
				public string apply(Violation violation)
				{
					// Calls name() on the element, so a null element in the stream throws.
					return violation.name();
				}

				[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic | Modifiers.Final)]
				[LineNumberTable(60)]
				public object apply(object obj)
				{
					// Bridge used through the untyped Function interface; any object that is not a
					// Violation raises a cast exception.
					return apply((Violation)obj);
				}
			}

			[InnerClass(null, Modifiers.Public | Modifiers.Static)]
			[Modifiers(Modifiers.Public | Modifiers.Static)]
			public class Builder : global::java.lang.Object
			{
				/// <summary>
				/// The single instance that every setter on this builder changes and that build
				/// returns.
				/// </summary>
				[Modifiers(Modifiers.Private | Modifiers.Final)]
				private global::be.recipe.api.constraints.Violation.Simple violation;

				[Modifiers(Modifiers.Public | Modifiers.Static)]
				[LineNumberTable(81)]
				[Signature("()Ljava8/util/function/Function<Lbe/recipe/api/constraints/Violation$Simple$Builder;Lbe/recipe/api/constraints/Violation;>;")]
				public static global::java8.util.function.Function toViolation()
				{
					// ValidationReport.Simple passes this function to stream map to turn each
					// builder into its Violation.
					return new BuildFunction();
				}

				[Modifiers(Modifiers.Public)]
				[LineNumberTable(new byte[] { 159, 116, 98, 115 })]
				public virtual global::be.recipe.api.constraints.Violation.Simple.Builder translation(LocalisedMessage translation)
				{
					// Appends, so duplicates are kept and translations appear in the order added.
					violation.translationList.add(translation);
					return this;
				}

				[LineNumberTable(new byte[] { 159, 120, 130, 110 })]
				[Modifiers(Modifiers.Public)]
				public virtual global::be.recipe.api.constraints.Violation.Simple.Builder on(string propertyPath)
				{
					// Like the other setters, calling it again overwrites the earlier path instead
					// of collecting values.
					violation.violationPath = propertyPath;
					return this;
				}

				[LineNumberTable(new byte[] { 159, 117, 66, 110 })]
				[Modifiers(Modifiers.Public)]
				public virtual global::be.recipe.api.constraints.Violation.Simple.Builder value(object value)
				{
					violation.violationValue = value;
					return this;
				}

				[LineNumberTable(77)]
				[Modifiers(Modifiers.Public)]
				public virtual global::be.recipe.api.constraints.Violation build()
				{
					// Returns the live instance, not a copy, so calling build twice yields the
					// same object.
					return violation;
				}

				[LineNumberTable(new byte[] { 159, 119, 162, 110 })]
				[Modifiers(Modifiers.Public)]
				public virtual global::be.recipe.api.constraints.Violation.Simple.Builder of(string usecase)
				{
					// Sets the usecase field that usecase() returns.
					violation.violationUsecase = usecase;
					return this;
				}

				[Modifiers(Modifiers.Public)]
				[LineNumberTable(new byte[] { 159, 125, 66, 105 })]
				public Builder()
				{
					violation = new global::be.recipe.api.constraints.Violation.Simple();
				}

				[Modifiers(Modifiers.Public)]
				[LineNumberTable(new byte[] { 159, 124, 66, 110 })]
				public virtual global::be.recipe.api.constraints.Violation.Simple.Builder name(string name)
				{
					// Also used by the static violation(name) entry point to seed a new builder.
					violation.violationName = name;
					return this;
				}

				[Modifiers(Modifiers.Synthetic | Modifiers.Static | Modifiers.Final)]
				[EnclosingMethod(null, "toViolation", "()Ljava8.util.function.Function;")]
				[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/api/constraints/Violation$Simple$Builder;Lbe/recipe/api/constraints/Violation;>;")]
				internal sealed class BuildFunction : global::java.lang.Object, global::java8.util.function.Function
				{
					[LineNumberTable(84)]
					[Modifiers(Modifiers.Public | Modifiers.Final)]
					public global::be.recipe.api.constraints.Violation apply(Violation.Simple.Builder builder)
					{
						// Delegates to build, so the stream gets the builder's shared Simple
						// instance.
						return builder.build();
					}

					[LineNumberTable(81)]
					[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
					internal BuildFunction()
					{
					}

					[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic | Modifiers.Final)]
					[LineNumberTable(81)]
					public object apply(object obj)
					{
						// Bridge for the untyped Function interface; it casts the argument to
						// Builder before building.
						return apply((Violation.Simple.Builder)obj);
					}
				}
			}
		}

		[SourceFile("Violation.java")]
		[InnerClass(null, Modifiers.Public | Modifiers.Static)]
		public interface ValueFactory
		{
			/// <summary>
			/// Yields the value to record on a violation for the given property name.
			/// </summary>
			[Signature("(Ljava/lang/String;)TT;")]
			[Modifiers(Modifiers.Public | Modifiers.Abstract)]
			object violationValue(string prop);
		}

		[InnerClass(null, Modifiers.Public | Modifiers.Static)]
		[SourceFile("Violation.java")]
		public interface PropertyPathFactory
		{
			/// <summary>
			/// Maps a property name to the path string stored on a violation.
			/// </summary>
			[Modifiers(Modifiers.Public | Modifiers.Abstract)]
			string propertyPath(string prop);
		}

		[Modifiers(Modifiers.Public)]
		[SourceFile("Violation.java")]
		[InnerClass(null, Modifiers.Public | Modifiers.Static)]
		public class Wrapper : global::java.lang.Object, global::be.recipe.api.constraints.Violation
		{
			/// <summary>
			/// Every Violation method of this wrapper forwards to this object; subclasses override
			/// only what they change.
			/// </summary>
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private global::be.recipe.api.constraints.Violation target;

			[Modifiers(Modifiers.Public)]
			[LineNumberTable(new byte[] { 159, 111, 162, 105, 104 })]
			public Wrapper(global::be.recipe.api.constraints.Violation target)
			{
				// No null check is done here, so a null target fails only when a method is first
				// called.
				this.target = target;
			}

			[LineNumberTable(133)]
			public virtual string name()
			{
				return target.name();
			}

			[LineNumberTable(138)]
			public virtual string propertyPath()
			{
				return target.propertyPath();
			}

			[LineNumberTable(143)]
			public virtual string usecase()
			{
				return target.usecase();
			}

			[Signature("<T:Ljava/lang/Object;>()TT;")]
			[LineNumberTable(148)]
			public virtual object value()
			{
				return target.value();
			}

			[LineNumberTable(153)]
			[Signature("()Ljava8/util/stream/Stream<Lbe/recipe/api/text/LocalisedMessage;>;")]
			public virtual global::java8.util.stream.Stream translations()
			{
				return target.translations();
			}
		}
	}
}
