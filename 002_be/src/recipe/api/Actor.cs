/*
 * Provides a string-based identifier for actors. Its public factory passes the raw string,
 * together with an IdFactory, to the shared ExtendableString.construct helper and casts the result
 * to ID. IdFactory builds the ID itself by calling the protected constructor.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java8.util.function;
using Modifiers = IKVM.Attributes.Modifiers;

namespace be.recipe.api
{
	[SourceFile("Actor.java")]
	public interface Actor
	{
		[InnerClass(null, Modifiers.Public | Modifiers.Static)]
		public class ID : be.recipe.api.text.ExtendableString
		{
			/// <summary>
			/// The constructor is not public, so code outside subclasses and the assembly must go
			/// through actorID.
			/// </summary>
			[LineNumberTable(new byte[] { 159, 140, 98, 106 })]
			protected internal ID(string value) : base(value)
			{
			}

			[Modifiers(Modifiers.Public | Modifiers.Static)]
			[LineNumberTable(13)]
			public static ID actorID(string value)
			{
				// A new IdFactory is created on every call, and construct receives it alongside
				// the value.
				return (ID)be.recipe.api.text.ExtendableString.construct(value, new IdFactory());
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Static | Modifiers.Final)]
			[SignatureAttribute("Ljava/lang/Object;Ljava8/util/function/Function<Ljava/lang/String;Lbe/recipe/api/Actor$ID;>;")]
			[EnclosingMethod(null, "actorID", "(Ljava.lang.String;)Lbe.recipe.api.Actor$ID;")]
			[Implements(new string[] {
				"java8.util.function.Function"})]
			internal sealed class IdFactory : global::java.lang.Object, global::java8.util.function.Function
			{
				[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
				[LineNumberTable(13)]
				internal IdFactory()
				{
				}

				[Modifiers(Modifiers.Public | Modifiers.Final)]
				[Signature("(Ljava/lang/String;)Lbe/recipe/api/Actor$ID;")]
				[LineNumberTable(16)]
				public ID apply(string it)
				{
					// This is the typed factory step: it wraps the given string in a new ID, with
					// no checks of its own.
					return new ID(it);
				}

				[LineNumberTable(13)]
				[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic | Modifiers.Final)]
				public object apply(object obj)
				{
					// Untyped overload required by the Function interface. It casts its argument
					// to string and forwards to the typed apply, so a non-string argument raises a
					// cast exception.
					return apply((string)obj);
				}
			}
		}
	}
}
