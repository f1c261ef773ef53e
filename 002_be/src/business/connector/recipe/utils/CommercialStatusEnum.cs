using System;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace be.business.connector.recipe.utils
{
	[Serializable]
	[Modifiers(Modifiers.Final | Modifiers.Super | Modifiers.Enum | Modifiers.Public)]
	[Signature("Ljava/lang/Enum<Lbe/business/connector/recipe/utils/CommercialStatusEnum;>;")]
	public sealed class CommercialStatusEnum : java.lang.Enum
	{
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		internal static CommercialStatusEnum statusM;

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		internal static CommercialStatusEnum statusS;

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		internal static CommercialStatusEnum statusI;

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		internal static CommercialStatusEnum statusO;

		/// <summary>
		/// The four constants in ordinal order; values() hands out copies of this array.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static CommercialStatusEnum[] allValues;

		[Signature("()V")]
		[LineNumberTable(12)]
		private CommercialStatusEnum(string str, int i)
			: base(str, i)
		{
			GC.KeepAlive(this);
		}

		[LineNumberTable(12)]
		public static CommercialStatusEnum[] values()
		{
			// Clones the array so callers get their own array of four and cannot reorder or
			// overwrite the shared one.
			return (CommercialStatusEnum[])allValues.Clone();
		}

		[LineNumberTable(12)]
		public static CommercialStatusEnum valueOf(string name)
		{
			// Exact-name lookup: "I" returns statusI, while any other string, including lowercase
			// "i", makes java.lang.Enum.valueOf throw IllegalArgumentException.
			return (CommercialStatusEnum)java.lang.Enum.valueOf(ClassLiteral<CommercialStatusEnum>.Value, name);
		}

		[LineNumberTable(new byte[]
		{
			159, 139, 130, 145, 145, 145, 241, 56
		})]
		static CommercialStatusEnum()
		{
			statusM = new CommercialStatusEnum("M", 0);
			statusS = new CommercialStatusEnum("S", 1);
			statusI = new CommercialStatusEnum("I", 2);
			statusO = new CommercialStatusEnum("O", 3);
			allValues = new CommercialStatusEnum[4] { statusM, statusS, statusI, statusO };
		}

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		public static CommercialStatusEnum M
		{
			[HideFromJava]
			get
			{
				return statusM;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		public static CommercialStatusEnum S
		{
			[HideFromJava]
			get
			{
				return statusS;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		public static CommercialStatusEnum I
		{
			[HideFromJava]
			get
			{
				return statusI;
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Enum | Modifiers.Public)]
		public static CommercialStatusEnum O
		{
			[HideFromJava]
			get
			{
				return statusO;
			}
		}

		/// <summary>
		/// Integer view for .NET callers; each value equals the ordinal of the constant with the
		/// same name.
		/// </summary>
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			M = 0,
			S = 1,
			I = 2,
			O = 3
		}
	}
}
