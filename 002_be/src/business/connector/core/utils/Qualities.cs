/*
 * A Java-style enumeration with exactly two constants, each pairing its constant name with a
 * requestor-type text. The static initializer creates both in ordinal order (NIHII_PHYSICIAN 0,
 * NIHII_HOSPITAL 1) and fills the values array. The public properties and the __Enum mirror expose
 * the same two constants.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;

namespace be.business.connector.core.utils
{
	/// <summary>
	/// Care provider qualities read from the SAML assertion; value() is the requestor type that
	/// goes with the quality ("HOSPITAL" for a hospital).
	/// </summary>
	[Serializable]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Signature("Ljava/lang/Enum<Lbe/business/connector/core/utils/Qualities;>;")]
	public sealed class Qualities : java.lang.Enum
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static Qualities nihiiPhysician;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static Qualities nihiiHospital;

		private string text;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static Qualities[] enumValues;

		public string value()
		{
			return text;
		}

		/// <summary>
		/// Returns a copy of the array, so a caller that changes it leaves the enumeration's own
		/// order unchanged.
		/// </summary>
		public static Qualities[] values()
		{
			return (Qualities[])enumValues.Clone();
		}

		[Signature("(Ljava/lang/String;)V")]
		private Qualities(string str, int i, string text) : base(str, i)
		{
			this.text = text;
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Looks up by constant name, not by text: "NIHII_HOSPITAL" gives the hospital constant,
		/// whose value() is "HOSPITAL", while "HOSPITAL" matches no constant and fails in
		/// java.lang.Enum.valueOf.
		/// </summary>
		public static Qualities valueOf(string name)
		{
			return (Qualities)java.lang.Enum.valueOf(ClassLiteral<Qualities>.Value, name);
		}

		/// <summary>
		/// SessionValidator compares STSHelper types against NIHII_HOSPITAL.value(), so changing
		/// the "HOSPITAL" text changes which sessions pass the hospital checks.
		/// </summary>
		static Qualities()
		{
			Qualities.nihiiPhysician = new Qualities("NIHII_PHYSICIAN", 0, "DOCTOR");
			Qualities.nihiiHospital = new Qualities("NIHII_HOSPITAL", 1, "HOSPITAL");
			Qualities.enumValues = new Qualities[]
			{
				Qualities.nihiiPhysician,
				Qualities.nihiiHospital
			};
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Qualities NIHII_PHYSICIAN
		{
			[HideFromJava]
			get
			{
				return Qualities.nihiiPhysician;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Qualities NIHII_HOSPITAL
		{
			[HideFromJava]
			get
			{
				return Qualities.nihiiHospital;
			}
		}

		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			NIHII_PHYSICIAN,
			NIHII_HOSPITAL
		}
	}
}
