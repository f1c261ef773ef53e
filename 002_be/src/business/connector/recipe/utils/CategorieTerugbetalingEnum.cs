/*
 * Defines a Java-style enum with seven constants, A, B, C, S, X, W and J, built on java.lang.Enum.
 * The static constructor creates each constant once with its name and ordinal and stores all seven
 * in a private array. values(), valueOf() and the read-only properties all hand out those same
 * shared instances, so reference comparison between them is valid. The nested __Enum gives .NET
 * callers plain integers that match the ordinals.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace be.business.connector.recipe.utils
{
	[Serializable]
	[Modifiers(Modifiers.Final | Modifiers.Super | Modifiers.Enum | Modifiers.Public)]
	[Signature("Ljava/lang/Enum<Lbe/business/connector/recipe/utils/CategorieTerugbetalingEnum;>;")]
	public sealed class CategorieTerugbetalingEnum : java.lang.Enum
	{
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		internal static CategorieTerugbetalingEnum categoryA;

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		internal static CategorieTerugbetalingEnum categoryB;

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		internal static CategorieTerugbetalingEnum categoryC;

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		internal static CategorieTerugbetalingEnum categoryS;

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		internal static CategorieTerugbetalingEnum categoryX;

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		internal static CategorieTerugbetalingEnum categoryW;

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		internal static CategorieTerugbetalingEnum categoryJ;

		/// <summary>
		/// Holds every constant in ordinal order; values() returns a copy of it, so the order here
		/// must match the ordinals.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static CategorieTerugbetalingEnum[] allValues;

		/// <summary>
		/// Private, so the seven instances made in the static constructor are the only ones; the
		/// string becomes name() and the integer becomes ordinal().
		/// </summary>
		[Signature("()V")]
		[LineNumberTable(12)]
		private CategorieTerugbetalingEnum(string str, int i)
			: base(str, i)
		{
			GC.KeepAlive(this);
		}

		[LineNumberTable(12)]
		public static CategorieTerugbetalingEnum[] values()
		{
			// Returns a fresh copy on each call, so a caller that writes into the result cannot
			// change what later callers get.
			return (CategorieTerugbetalingEnum[])allValues.Clone();
		}

		[LineNumberTable(12)]
		public static CategorieTerugbetalingEnum valueOf(string name)
		{
			// Looks up a constant by its exact, case-sensitive name through
			// java.lang.Enum.valueOf: "X" yields categoryX, while an unknown name such as "x"
			// raises IllegalArgumentException.
			return (CategorieTerugbetalingEnum)java.lang.Enum.valueOf(ClassLiteral<CategorieTerugbetalingEnum>.Value, name);
		}

		[LineNumberTable(new byte[]
		{
			159, 138, 98, byte.MaxValue, 82, 59
		})]
		static CategorieTerugbetalingEnum()
		{
			// Ordinals follow creation order, from 0 for A to 6 for J; a new constant needs the
			// next ordinal, a place in allValues and a matching entry in __Enum.
			categoryA = new CategorieTerugbetalingEnum("A", 0);
			categoryB = new CategorieTerugbetalingEnum("B", 1);
			categoryC = new CategorieTerugbetalingEnum("C", 2);
			categoryS = new CategorieTerugbetalingEnum("S", 3);
			categoryX = new CategorieTerugbetalingEnum("X", 4);
			categoryW = new CategorieTerugbetalingEnum("W", 5);
			categoryJ = new CategorieTerugbetalingEnum("J", 6);
			allValues = new CategorieTerugbetalingEnum[7] { categoryA, categoryB, categoryC, categoryS, categoryX, categoryW, categoryJ };
		}

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		public static CategorieTerugbetalingEnum A
		{
			[HideFromJava]
			get
			{
				return categoryA;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		public static CategorieTerugbetalingEnum B
		{
			[HideFromJava]
			get
			{
				return categoryB;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		public static CategorieTerugbetalingEnum C
		{
			[HideFromJava]
			get
			{
				return categoryC;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		public static CategorieTerugbetalingEnum S
		{
			[HideFromJava]
			get
			{
				return categoryS;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		public static CategorieTerugbetalingEnum X
		{
			[HideFromJava]
			get
			{
				return categoryX;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		public static CategorieTerugbetalingEnum W
		{
			[HideFromJava]
			get
			{
				return categoryW;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		public static CategorieTerugbetalingEnum J
		{
			[HideFromJava]
			get
			{
				return categoryJ;
			}
		}

		/// <summary>
		/// Mirrors the ordinals one for one; for example, W = 5 matches categoryW's ordinal, so
		/// keep both in step when constants change.
		/// </summary>
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			A = 0,
			B = 1,
			C = 2,
			S = 3,
			X = 4,
			W = 5,
			J = 6
		}
	}
}
