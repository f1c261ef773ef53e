/*
 * Defines a three-value Java-style enum of contact preferences that can be looked up by name or by
 * numeric code. The static constructor creates the constants with ordinals 0 to 2, then the array
 * returned by values(), then an ordinal-to-constant map used by get(code). The nested __Enum
 * repeats the same numbers as a plain .NET enum.
 */
using System;
using IKVM.Runtime;


namespace be.recipe.api.reservation
{
	[Serializable]
	public sealed class ContactPreference : java.lang.Enum
	{
		internal static ContactPreference noPreference;

		internal static ContactPreference emailAddress;

		internal static ContactPreference telephoneNumber;

		private static java.util.Map lookup;

		private static ContactPreference[] allValues;

		static ContactPreference()
		{
			ContactPreference.noPreference = new ContactPreference("NO_PREFERENCE", 0);
			ContactPreference.emailAddress = new ContactPreference("EMAIL_ADDRESS", 1);
			ContactPreference.telephoneNumber = new ContactPreference("TELEPHONE_NUMBER", 2);
			ContactPreference.allValues = new ContactPreference[]
			{
				ContactPreference.noPreference,
				ContactPreference.emailAddress,
			ContactPreference.telephoneNumber
			};
			ContactPreference.lookup = new java.util.HashMap();
            // This must run after the three constants are assigned, because the set is filled from
            // them.
            java.util.Iterator iterator = java.util.EnumSet.allOf(ClassLiteral<ContactPreference>.Value).iterator();
			while (iterator.hasNext())
			{
                ContactPreference contactPreference = (ContactPreference)iterator.next();
				// The key is the ordinal, so get(1) returns EMAIL_ADDRESS.
				ContactPreference.lookup.put(java.lang.Integer.valueOf(contactPreference.ordinal()), contactPreference);
			}
		}

		private ContactPreference(string str, int i)
            : base(str, i)
		{
		}

		public static ContactPreference[] values()
		{
			// Returns a copy, so changes a caller makes to the array do not alter allValues.
			return (ContactPreference[])ContactPreference.allValues.Clone();
		}

		public static ContactPreference valueOf(string name)
		{
            // java.lang.Enum.valueOf throws IllegalArgumentException for a name that matches no
            // constant.
            return (ContactPreference)java.lang.Enum.valueOf(ClassLiteral<ContactPreference>.Value, name);
		}

		public static ContactPreference @get(int code)
		{
            // An unknown code such as 3 is not in the map, so the result is null.
            return (ContactPreference)ContactPreference.lookup.@get(java.lang.Integer.valueOf(code));
		}

		public static ContactPreference NO_PREFERENCE
		{
			get { return ContactPreference.noPreference; }
		}

		public static ContactPreference EMAIL_ADDRESS
		{
			get { return ContactPreference.emailAddress; }
		}

		public static ContactPreference TELEPHONE_NUMBER
		{
			get { return ContactPreference.telephoneNumber; }
		}
		
		/// <summary>
		/// These numbers match the ordinals assigned in the static constructor.
		/// </summary>
		[Serializable]
		public enum __Enum : int
		{
			NO_PREFERENCE = 0,
			EMAIL_ADDRESS = 1,
			TELEPHONE_NUMBER = 2
		}
	}
}
