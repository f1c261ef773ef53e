/*
 * Defines a Java-style enum of five care provider kinds on top of java.lang.Enum. The static
 * constructor creates each constant with its name and ordinal, then stores them in declaration
 * order in a private array. values() returns a copy of that array, and valueOf resolves a constant
 * by its exact name. Public read-only properties expose the same instances held in the internal
 * fields, and a nested .NET enum mirrors the names.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using be.business.connector.core.domain;

namespace be.business.connector.core.domain
{
	[Serializable]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Signature("Ljava/lang/Enum<Lbe/business/connector/core/domain/CareProviderType;>;")]
	public sealed class CareProviderType : java.lang.Enum
	{
		/// <summary>
		/// Backing field for PHARMACIST; the property and this field hold the same instance, so
		/// reference comparison works across both.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static CareProviderType pharmacist;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static CareProviderType doctor;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static CareProviderType dentist;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static CareProviderType midwife;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static CareProviderType hospital;

		/// <summary>
		/// Constants in ordinal order, PHARMACIST 0 through HOSPITAL 4; values() copies this array.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static CareProviderType[] enumValues;

		[Signature("()V")]
		[LineNumberTable(3)]
		private CareProviderType(string str, int i) : base(str, i)
		{
			GC.KeepAlive(this);
		}

		[LineNumberTable(3)]
		public static CareProviderType[] values()
		{
			// Returns a clone, so a caller that overwrites entries in the result does not change
			// what later callers receive.
			return (CareProviderType[])CareProviderType.enumValues.Clone();
		}

		[LineNumberTable(3)]
		public static CareProviderType valueOf(string name)
		{
			// Matches the upper-case constant name, e.g. "MIDWIFE", not the lower-case field name;
			// java.lang.Enum.valueOf throws IllegalArgumentException for an unknown name.
			return (CareProviderType)java.lang.Enum.valueOf(ClassLiteral<CareProviderType>.Value, name);
		}

		[LineNumberTable(new byte[]
		{
			159, 141, 98, 113,
			113, 113, 113, 241,
			58
		})]
		static CareProviderType()
		{
			CareProviderType.pharmacist = new CareProviderType("PHARMACIST", 0);
			CareProviderType.doctor = new CareProviderType("DOCTOR", 1);
			CareProviderType.dentist = new CareProviderType("DENTIST", 2);
			CareProviderType.midwife = new CareProviderType("MIDWIFE", 3);
			CareProviderType.hospital = new CareProviderType("HOSPITAL", 4);
			// Built after all five assignments so no slot holds null; the order here is the order
			// values() reports.
			CareProviderType.enumValues = new CareProviderType[]
			{
				CareProviderType.pharmacist,
				CareProviderType.doctor,
				CareProviderType.dentist,
				CareProviderType.midwife,
				CareProviderType.hospital
			};
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static CareProviderType PHARMACIST
		{
			[HideFromJava]
			get
			{
				return CareProviderType.pharmacist;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static CareProviderType DOCTOR
		{
			[HideFromJava]
			get
			{
				return CareProviderType.doctor;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static CareProviderType DENTIST
		{
			[HideFromJava]
			get
			{
				return CareProviderType.dentist;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static CareProviderType MIDWIFE
		{
			[HideFromJava]
			get
			{
				return CareProviderType.midwife;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static CareProviderType HOSPITAL
		{
			[HideFromJava]
			get
			{
				return CareProviderType.hospital;
			}
		}

		/// <summary>
		/// Lists the same names in the same order, so each member's numeric value equals the
		/// constant's ordinal, e.g. DENTIST is 2.
		/// </summary>
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			PHARMACIST,
			DOCTOR,
			DENTIST,
			MIDWIFE,
			HOSPITAL
		}
	}
}
