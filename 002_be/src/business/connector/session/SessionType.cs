/*
 * Defines the three session kinds as a Java-style enum. The static constructor builds one instance
 * per kind, each with its constant name and an ordinal, and stores them in an array in ordinal
 * order. The properties, values and valueOf all hand out those same instances, so kinds can be
 * compared by reference.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;

namespace be.business.connector.session
{
	/// <summary>
	/// Kind of session SessionUtil.createSession opens: with the eID card, the fallback session with
	/// the user's own password, or a session acting under a mandate.
	/// </summary>
	[Serializable]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Signature("Ljava/lang/Enum<Lbe/business/connector/session/SessionType;>;")]
	public sealed class SessionType : java.lang.Enum
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SessionType eidSession;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SessionType fallbackSession;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SessionType mandateSession;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static SessionType[] enumValues;

		public static SessionType[] values()
		{
			// Returns a clone, so callers can reorder or overwrite the array they get without
			// touching the shared one; each call allocates a new array.
			return (SessionType[])enumValues.Clone();
		}

		[Signature("()V")]
		private SessionType(string str, int i) : base(str, i)
		{
			GC.KeepAlive(this);
		}

		public static SessionType valueOf(string name)
		{
			// Looks up by the exact constant name, e.g. "FALLBACK_SESSION", not by the lower-case
			// field name; Java's Enum.valueOf throws IllegalArgumentException for a name with no
			// match.
			return (SessionType)java.lang.Enum.valueOf(ClassLiteral<SessionType>.Value, name);
		}

		static SessionType()
		{
			// The ordinals 0, 1 and 2 match the positions in enumValues, so inserting a kind in
			// the middle renumbers the ones after it.
			SessionType.eidSession = new SessionType("EID_SESSION", 0);
			SessionType.fallbackSession = new SessionType("FALLBACK_SESSION", 1);
			SessionType.mandateSession = new SessionType("MANDATE_SESSION", 2);
			SessionType.enumValues = new SessionType[]
			{
				SessionType.eidSession,
				SessionType.fallbackSession,
				SessionType.mandateSession
			};
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SessionType EID_SESSION
		{
			[HideFromJava]
			get
			{
				return SessionType.eidSession;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SessionType FALLBACK_SESSION
		{
			[HideFromJava]
			get
			{
				return SessionType.fallbackSession;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SessionType MANDATE_SESSION
		{
			[HideFromJava]
			get
			{
				return SessionType.mandateSession;
			}
		}

		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// Kept in the same order as the constants, so each member's numeric value (0, 1, 2)
			/// equals the ordinal of the matching instance.
			/// </summary>
			EID_SESSION,
			FALLBACK_SESSION,
			MANDATE_SESSION
		}
	}
}
