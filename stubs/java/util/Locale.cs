// Stand-in for java.util.Locale: language and country codes, the default locale taken from the current .NET culture.
using System;
using System.Globalization;

namespace java.util
{
	[Serializable]
	public sealed class Locale : java.lang.Object
	{
		public static readonly Locale ENGLISH = new Locale("en", "");
		public static readonly Locale FRENCH = new Locale("fr", "");
		public static readonly Locale ROOT = new Locale("", "");

		private static Locale defaultLocale;
		private readonly string language;
		private readonly string country;

		public Locale(string language) : this(language, "") { }

		// Java keeps the language in lower case and the country in upper case.
		public Locale(string language, string country)
		{
			this.language = (language ?? throw new java.lang.NullPointerException()).ToLowerInvariant();
			this.country = (country ?? throw new java.lang.NullPointerException()).ToUpperInvariant();
		}

		public static Locale getDefault()
		{
			if (defaultLocale == null)
			{
				var culture = CultureInfo.CurrentCulture;
				defaultLocale = string.IsNullOrEmpty(culture.Name) ? new Locale("en") : forLanguageTag(culture.Name);
			}
			return defaultLocale;
		}

		public static void setDefault(Locale newLocale) { defaultLocale = newLocale ?? throw new java.lang.NullPointerException(); }

		// IETF BCP 47 tag such as "nl-BE"; "und" is the root locale.
		public static Locale forLanguageTag(string languageTag)
		{
			// Java splits only on '-', so "en_US" yields the root locale there but en_US here;
			// Java also requires letters in the language and keeps script and variant, which are
			// dropped here.
			var parts = languageTag.Split('-', '_');
			string lang = parts[0].Length >= 2 && parts[0].Length <= 8 && !string.Equals(parts[0], "und", StringComparison.OrdinalIgnoreCase) ? parts[0] : "";
			string region = "";
			for (int i = 1; i < parts.Length; i++)
			{
				if (parts[i].Length == 2 || (parts[i].Length == 3 && char.IsDigit(parts[i][0])))
				{
					region = parts[i];
					break;
				}
			}
			return new Locale(lang, region);
		}

		public string getLanguage() => language;

		public string getCountry() => country;

		public override string toString() => country.Length == 0 ? language : language + "_" + country;

		public override bool equals(object obj) => obj is Locale l && l.language == language && l.country == country;

		public override int hashCode() => JavaSemantics.HashCode(toString());
	}
}
