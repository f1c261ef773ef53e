/*
 * BreakTheGlass holds a Reason chosen from a fixed set plus an optional free-text description. It
 * is created through the static reason() factory, and description is set fluently afterwards.
 * Reason is a Java-style enum with three constants, built once in its static constructor with
 * ordinals 0 to 2, and __Enum mirrors those same numbers.
 */
using System;
using ikvm.runtime;
using IKVM.Attributes;
using global::java.lang;

namespace be.recipe.api.executor
{
	public class BreakTheGlass : global::java.lang.Object
	{
        /// <summary>
        /// Set once in the constructor and never changed.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private global::be.recipe.api.executor.BreakTheGlass.Reason breakReason;

        /// <summary>
        /// Optional text; it stays null until description(string) is called.
        /// </summary>
        private string reasonDescription;

		/// <summary>
		/// Private, so instances come only from the static reason factory.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 139, 98, 105, 104 })]
        private BreakTheGlass(global::be.recipe.api.executor.BreakTheGlass.Reason reason)
		{
			this.breakReason = reason;
		}

		[LineNumberTable(18)]
        public static global::be.recipe.api.executor.BreakTheGlass reason(global::be.recipe.api.executor.BreakTheGlass.Reason reason)
		{
			return new global::be.recipe.api.executor.BreakTheGlass(reason);
		}

		/// <summary>
		/// Instance getter that shares its name with the static factory; the two are told apart by
		/// their arguments.
		/// </summary>
		[LineNumberTable(22)]
		public virtual global::be.recipe.api.executor.BreakTheGlass.Reason reason()
		{
			return this.breakReason;
		}

		[LineNumberTable(26)]
		public virtual string description()
		{
			return this.reasonDescription;
		}

		/// <summary>
		/// Sets the text and returns this, for example
		/// BreakTheGlass.reason(Reason.OTHER_REASON).description("note").
		/// </summary>
		[LineNumberTable(new byte[] { 159, 135, 130, 104 })]
		public virtual global::be.recipe.api.executor.BreakTheGlass description(string description)
		{
			this.reasonDescription = description;
			return this;
		}

        [Serializable]
        [InnerClass(null, Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        [Modifiers(Modifiers.Public | Modifiers.Super | Modifiers.Final | Modifiers.Enum)]
        [Signature("Ljava/lang/Enum<Lbe/recipe/api/executor/BreakTheGlass$Reason;>;")]
        public sealed class Reason : global::java.lang.Enum
        {
            /// <summary>
            /// Backing fields for the three constants; the public properties below read them.
            /// </summary>
            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            internal static global::be.recipe.api.executor.BreakTheGlass.Reason checkRelation;

            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            internal static global::be.recipe.api.executor.BreakTheGlass.Reason createRelation;

            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            internal static global::be.recipe.api.executor.BreakTheGlass.Reason otherReason;

            /// <summary>
            /// Holds the constants in ordinal order, 0 to 2.
            /// </summary>
            [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
            private static global::be.recipe.api.executor.BreakTheGlass.Reason[] allValues;

            [LineNumberTable(4)]
            [Signature("()V")]
            private Reason(string str, int i)
                : base(str, i)
            {
            }

            [LineNumberTable(4)]
            public static global::be.recipe.api.executor.BreakTheGlass.Reason[] values()
            {
                // Clones the array on each call, so a caller who changes the returned array cannot
                // change the shared one.
                return (global::be.recipe.api.executor.BreakTheGlass.Reason[])global::be.recipe.api.executor.BreakTheGlass.Reason.allValues.Clone();
            }

            [LineNumberTable(4)]
            public static global::be.recipe.api.executor.BreakTheGlass.Reason valueOf(string name)
            {
                // Looks a constant up by its exact name, so "OTHER_REASON" returns the third
                // constant; Java's Enum.valueOf throws IllegalArgumentException for an unknown
                // name.
                return (global::be.recipe.api.executor.BreakTheGlass.Reason)global::java.lang.Enum.valueOf(global::IKVM.Runtime.ClassLiteral<global::be.recipe.api.executor.BreakTheGlass.Reason>.Value, name);
            }

            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            public static global::be.recipe.api.executor.BreakTheGlass.Reason UNABLE_TO_CHECK_THERAPEUTIC_RELATION
            {
                [HideFromJava]
                get
                { return checkRelation; }
            }

            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            public static global::be.recipe.api.executor.BreakTheGlass.Reason UNABLE_TO_CREATE_THERAPEUTIC_RELATION
            {
                [HideFromJava]
                get
                { return createRelation; }
            }

            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            public static global::be.recipe.api.executor.BreakTheGlass.Reason OTHER_REASON
            {
                [HideFromJava]
                get
                { return otherReason; }
            }

            /// <summary>
            /// Numeric mirror of the constants; each value equals the ordinal given to the matching
            /// constant in the static constructor.
            /// </summary>
            [Serializable]
            [HideFromJava]
            public enum __Enum
            {
                UNABLE_TO_CHECK_THERAPEUTIC_RELATION = 0,
                UNABLE_TO_CREATE_THERAPEUTIC_RELATION = 1,
                OTHER_REASON = 2,
            }

            [LineNumberTable(new byte[] { 159, 141, 98, 113, 113, 241, 61 })]
            static Reason()
            {
                checkRelation = new global::be.recipe.api.executor.BreakTheGlass.Reason("UNABLE_TO_CHECK_THERAPEUTIC_RELATION", 0);
                createRelation = new global::be.recipe.api.executor.BreakTheGlass.Reason("UNABLE_TO_CREATE_THERAPEUTIC_RELATION", 1);
                otherReason = new global::be.recipe.api.executor.BreakTheGlass.Reason("OTHER_REASON", 2);
                allValues = new global::be.recipe.api.executor.BreakTheGlass.Reason[]{ checkRelation, createRelation, otherReason  };
            }
        }
	}
}
