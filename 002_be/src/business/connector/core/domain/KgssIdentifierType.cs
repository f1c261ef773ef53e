/*
 * Defines a Java-style enum of the five identifier kinds used in key depot requests, each carrying
 * a text name that is sent as the identifier type. The static constructor creates the constants
 * and stores them in ordinal order. It then fills a map from each text name to its constant, which
 * lookup() uses to turn a type string from a response back into a constant. Two text names differ
 * from their constant names: NIHII_PHARMACY is "NIHII-PHARMACY" and NIHII_HOSPITAL is
 * "NIHII-HOSPITAL".
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using java.lang;
using java.util;
using be.business.connector.core.domain;

namespace be.business.connector.core.domain
{
	[Serializable]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Signature("Ljava/lang/Enum<Lbe/business/connector/core/domain/KgssIdentifierType;>;")]
	public sealed class KgssIdentifierType : java.lang.Enum
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static KgssIdentifierType cbe;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static KgssIdentifierType ssin;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static KgssIdentifierType nihii;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static KgssIdentifierType nihiiPharmacy;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static KgssIdentifierType nihiiHospital;

		/// <summary>
		/// Text form of the type; KeyDepotServiceImpl writes it into request identifiers and
		/// compares types by it.
		/// </summary>
		private string name;

		/// <summary>
		/// Keyed by getName(), not by the constant name; filled once in the static constructor.
		/// </summary>
		[Signature("Ljava/util/Map<Ljava/lang/String;Lbe/business/connector/core/domain/KgssIdentifierType;>;")]
		private static Map lookupMap;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static KgssIdentifierType[] enumValues;

		[LineNumberTable(54)]
		public string getName()
		{
			return name;
		}

		[LineNumberTable(new byte[]
		{
			159, 131, 162, 113,
			146
		})]
		public static KgssIdentifierType lookup(string name)
		{
			// An unknown name gives null rather than an exception, so callers must check. A null
			// name also gives null, because HashMap accepts null keys and none is stored.
			if (lookupMap.containsKey(name))
			{
				return (KgssIdentifierType)lookupMap.@get(name);
			}
			return null;
		}

		[LineNumberTable(23)]
		public static KgssIdentifierType[] values()
		{
			// Returns a clone so callers cannot alter the shared array.
			return (KgssIdentifierType[])enumValues.Clone();
		}

		[Signature("(Ljava/lang/String;)V")]
		[LineNumberTable(new byte[]
		{
			159, 132, 130, 107,
			104
		})]
		private KgssIdentifierType(string str, int i, string name) : base(str, i)
		{
			this.name = name;
			GC.KeepAlive(this);
		}

		[LineNumberTable(23)]
		public static KgssIdentifierType valueOf(string name)
		{
			// Matches the constant name, so valueOf("NIHII_PHARMACY") succeeds while
			// lookup("NIHII_PHARMACY") returns null; the reverse holds for "NIHII-PHARMACY".
			return (KgssIdentifierType)java.lang.Enum.valueOf(ClassLiteral<KgssIdentifierType>.Value, name);
		}

		[LineNumberTable(new byte[]
		{
			159, 136, 98, 118,
			118, 118, 118, 246,
			58, 255, 21, 77,
			107, 127, 9, 115,
			102
		})]
		static KgssIdentifierType()
		{
			KgssIdentifierType.cbe = new KgssIdentifierType("CBE", 0, "CBE");
			KgssIdentifierType.ssin = new KgssIdentifierType("SSIN", 1, "SSIN");
			KgssIdentifierType.nihii = new KgssIdentifierType("NIHII", 2, "NIHII");
			// The text name uses a hyphen where the constant name uses an underscore.
			KgssIdentifierType.nihiiPharmacy = new KgssIdentifierType("NIHII_PHARMACY", 3, "NIHII-PHARMACY");
			KgssIdentifierType.nihiiHospital = new KgssIdentifierType("NIHII_HOSPITAL", 4, "NIHII-HOSPITAL");
			KgssIdentifierType.enumValues = new KgssIdentifierType[]
			{
				KgssIdentifierType.cbe,
				KgssIdentifierType.ssin,
				KgssIdentifierType.nihii,
				KgssIdentifierType.nihiiPharmacy,
				KgssIdentifierType.nihiiHospital
			};
			// Runs after every constant exists, because EnumSet.allOf iterates all of them. With
			// five distinct names the map ends with five entries; a repeated name would keep only
			// the later constant.
			KgssIdentifierType.lookupMap = new HashMap();
			Iterator iterator = EnumSet.allOf(ClassLiteral<KgssIdentifierType>.Value).iterator();
			while (iterator.hasNext())
			{
				KgssIdentifierType kgssIdentifierType = (KgssIdentifierType)iterator.next();
				KgssIdentifierType.lookupMap.put(kgssIdentifierType.getName(), kgssIdentifierType);
			}
		}

		/// <summary>
		/// Returns the same instance as the internal field.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static KgssIdentifierType CBE
		{
			[HideFromJava]
			get
			{
				return KgssIdentifierType.cbe;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static KgssIdentifierType SSIN
		{
			[HideFromJava]
			get
			{
				return KgssIdentifierType.ssin;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static KgssIdentifierType NIHII
		{
			[HideFromJava]
			get
			{
				return KgssIdentifierType.nihii;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static KgssIdentifierType NIHII_PHARMACY
		{
			[HideFromJava]
			get
			{
				return KgssIdentifierType.nihiiPharmacy;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static KgssIdentifierType NIHII_HOSPITAL
		{
			[HideFromJava]
			get
			{
				return KgssIdentifierType.nihiiHospital;
			}
		}

		/// <summary>
		/// Mirrors the constant names in ordinal order, e.g. NIHII is 2.
		/// </summary>
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			CBE,
			SSIN,
			NIHII,
			NIHII_PHARMACY,
			NIHII_HOSPITAL
		}
	}
}
