/*
 * Describes a mandate by its giver, the patient ID of its holder and its type. Simple builds one
 * through chained setters, and Wrapper delegates to another mandate. Type is a Java-style enum
 * whose constants each carry a fluent name: of() maps that name back to a constant, while
 * valueOf() maps the declared name.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using IObject = global::java.lang.Object;
using RuntimeException = global::java.lang.RuntimeException;

namespace be.recipe.api.mandate;

public interface Mandate
{
	MandateGiver mandateGiver();

	patient.Patient.ID mandateHolder();

	Type type();

	/// <summary>
	/// Every field is null until its setter runs; setters return this so calls chain, e.g.
	/// mandate().mandateGiver(g).mandateHolder(h).type(Type.RMH).
	/// </summary>
	public class Simple : IObject, Mandate
	{
		private MandateGiver giver;

		private patient.Patient.ID holder;

		private be.recipe.api.mandate.Mandate.Type mandateType;

		[LineNumberTable(33)]
		public Simple()
		{
		}

		[LineNumberTable(39)]
		public static Simple mandate()
		{
			return new Simple();
		}

		[LineNumberTable(new byte[] { 159, 132, 162, 104 })]
		public virtual Simple mandateGiver(MandateGiver mandateGiver)
		{
			giver = mandateGiver;
			return this;
		}

		[LineNumberTable(new byte[] { 159, 130, 66, 104 })]
		public virtual Simple mandateHolder(patient.Patient.ID mandateHolder)
		{
			holder = mandateHolder;
			return this;
		}

		[LineNumberTable(54)]
		public virtual patient.Patient.ID mandateHolder()
		{
			return holder;
		}

		[LineNumberTable(59)]
		public virtual be.recipe.api.mandate.Mandate.Type type()
		{
			return mandateType;
		}

		[LineNumberTable(64)]
		public virtual MandateGiver mandateGiver()
		{
			return giver;
		}

		[LineNumberTable(new byte[] { 159, 125, 66, 104 })]
		public virtual Simple type(be.recipe.api.mandate.Mandate.Type type)
		{
			mandateType = type;
			return this;
		}
	}

	/// <summary>
	/// Each constant has two names: the uppercase declared name used by valueOf, and the lowercase
	/// fluent name used by of and fluentName.
	/// </summary>
	[Serializable]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[InnerClass(null, Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
	[Signature("Ljava/lang/Enum<Lbe/recipe/api/mandate/Mandate$Type;>;")]
	public sealed class Type : java.lang.Enum
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static be.recipe.api.mandate.Mandate.Type gmhValue;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static be.recipe.api.mandate.Mandate.Type rmhValue;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static be.recipe.api.mandate.Mandate.Type pmhValue;

		/// <summary>
		/// Fixed per constant by the private constructor; no two constants share a fluent name, so
		/// of() finds at most one match.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string fluentNameValue;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static Type[] allValues;

		[SpecialName]
		public static void ensureInitialized()
		{
		}

		/// <summary>
		/// Matches the declared name: valueOf("RMH") returns RMH, while valueOf("recipe") throws
		/// IllegalArgumentException. Fluent names go through of().
		/// </summary>
		[LineNumberTable(12)]
		public static Type valueOf(string name)
		{
			return (Type)java.lang.Enum.valueOf((Class)ClassLiteral<Type>.Value, name);
		}

		[LineNumberTable(12)]
		public static Type[] values()
		{
			return (Type[])allValues.Clone();
		}

		[LineNumberTable(new byte[] { 159, 138, 162, 107, 104 })]
		[Signature("(Ljava/lang/String;)V")]
		private Type(string str, int i, string fluentName)
			: base(str, i)
		{
			fluentNameValue = fluentName;
			GC.KeepAlive(this);
		}

		[LineNumberTable(24)]
		public string fluentName()
		{
			return fluentNameValue;
		}

		/// <summary>
		/// Linear, case-sensitive search over a fresh copy from values(). of("parent") returns PMH,
		/// but of("Parent") or of("PMH") throws IllegalArgumentException, e.g. with the message
		/// "Unknown mandate type! [PMH]". A null name matches nothing, and the message then shows
		/// [null].
		/// </summary>
		[LineNumberTable(new byte[] { 159, 135, 66, 127, 20 })]
		public static Type of(string fluentName)
		{
			Type[] array = values();
			for (int index = 0; index < array.Length; index++)
			{
				Type type = array[index];
				if (java.lang.String.instancehelper_equals(type.fluentNameValue, fluentName))
				{
					return type;
				}
			}
			string message = new StringBuilder().append("Unknown mandate type! [").append(fluentName).append("]")
				.toString();
			throw new IllegalArgumentException(message);
		}

		[LineNumberTable(new byte[] { 159, 139, 98, 118, 118, 246, 61 })]
		static Type()
		{
			gmhValue = new Type("GMH", 0, "general");
			rmhValue = new Type("RMH", 1, "recipe");
			pmhValue = new Type("PMH", 2, "parent");
			// Built after the constants so it holds them rather than nulls; its order is the order
			// in which of() searches.
			allValues = new be.recipe.api.mandate.Mandate.Type[3] { gmhValue, rmhValue, pmhValue };
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Type GMH
		{
			[HideFromJava]
			get
			{
				return gmhValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Type RMH
		{
			[HideFromJava]
			get
			{
				return rmhValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Type PMH
		{
			[HideFromJava]
			get
			{
				return pmhValue;
			}
		}

		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			GMH = 0,
			RMH = 1,
			PMH = 2
		}
	}

	/// <summary>
	/// Forwards each call to the mandate given at construction. Its virtual members let a subclass
	/// replace one answer, and a null target fails on the first call, not at construction.
	/// </summary>
	public class Wrapper : IObject, Mandate
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Mandate target;

		[LineNumberTable(new byte[] { 159, 123, 66, 105, 104 })]
		public Wrapper(Mandate target)
		{
			this.target = target;
		}

		[LineNumberTable(82)]
		public virtual MandateGiver mandateGiver()
		{
			return target.mandateGiver();
		}

		[LineNumberTable(87)]
		public virtual patient.Patient.ID mandateHolder()
		{
			return target.mandateHolder();
		}

		[LineNumberTable(92)]
		public virtual Type type()
		{
			return target.type();
		}
	}
}
