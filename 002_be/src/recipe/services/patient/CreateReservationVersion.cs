/*
 * Java-style enum of the two createReservation versions, whose XML text is "1" or "2" while the
 * constant names are ONE and TWO. The static constructor builds both constants and the allValues
 * array, and values and fromValue iterate in that order.
 */
using IKVM.Runtime;
using java.lang;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlType(name = "createReservationVersion"), XmlEnum]
	public sealed class CreateReservationVersion : java.lang.Enum
	{
		[XmlEnumValue("1")]
		internal static CreateReservationVersion one;

		[XmlEnumValue("2")]
		internal static CreateReservationVersion two;

		private string valueText;

		private static CreateReservationVersion[] allValues;

		public static CreateReservationVersion[] values()
		{
			// Returns a clone so callers cannot replace or reorder entries in the shared array.
			return (CreateReservationVersion[])allValues.Clone();
		}

		private CreateReservationVersion(string str, int i, string v) : base(str, i)
		{
			valueText = v;
		}

		public static CreateReservationVersion valueOf(string name)
		{
			// Looks up by constant name, so valueOf("ONE") succeeds while valueOf("1") fails.
			return (CreateReservationVersion)java.lang.Enum.valueOf((java.lang.Class)ClassLiteral<CreateReservationVersion>.Value, name);
		}

		public string value()
		{
			return valueText;
		}

		/// <summary>
		/// Linear search by XML text, not by name: fromValue("2") returns two, while
		/// fromValue("TWO") or null matches nothing and throws IllegalArgumentException carrying
		/// the given text.
		/// </summary>
		public static CreateReservationVersion fromValue(string v)
		{
			CreateReservationVersion[] versions = values();
			int count = versions.Length;
			for (int index = 0; index < count; index++)
			{
				CreateReservationVersion createReservationVersion = versions[index];
				if (createReservationVersion.valueText.Equals(v))
				{
					return createReservationVersion;
				}
			}
			throw new IllegalArgumentException(v);
		}

		static CreateReservationVersion()
		{
			one = new CreateReservationVersion("ONE", 0, "1");
			two = new CreateReservationVersion("TWO", 1, "2");
			allValues = new CreateReservationVersion[2]
			{
				one,
				two
			};
		}

		public static CreateReservationVersion ONE => one;

		public static CreateReservationVersion TWO => two;
	}
}
