/*
 * Static checks for patient, mandate holder and vision values and for expiration date text. Each
 * check throws an IntegrationModule exception carrying an I18nHelper label when a value fails. The
 * string expiration-date entry wraps possibly null text in an Optional and maps it through
 * ExpirationDateParser, which reaches the private parseDate via callParseDate. A parse failure
 * there raises an error with the date-format label, and a null result is then rejected by the
 * LocalDate overload. The class keeps no state, and its private constructor prevents instances.
 */
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using java.lang;
using java8.util;
using java8.util.function;
using org.apache.commons.lang;
using org.joda.time;
using org.joda.time.format;
using IKVM.Attributes;

namespace be.business.connector.projects.common.utils;

public class ValidationUtils : Object
{
	/// <summary>
	/// A vision value ending with this suffix is pharmacy-scoped; validateVisi strips the suffix
	/// and requires the rest to be numeric.
	/// </summary>
	private const string PHARMACY_NIHII = "-PHARMACY.NIHII";

	/// <summary>
	/// Same text that validateVisi compares, ignoring case, as an accepted vision value.
	/// </summary>
	public const string LOCKED = "locked";

	[LineNumberTable(new byte[]
	{
		159, 132, 130, 108, 102, 145
	})]
	public static void validatePatientId(string patientId)
	{
		// The whole decision is left to INSZUtils.isValidINSZ; unlike validateMandateHolderId
		// there is no separate emptiness test here.
		if (!INSZUtils.isValidINSZ(patientId))
		{
			string label = I18nHelper.getLabel("error.validation.patientid.incorrect");
			throw new IntegrationModuleException(label);
		}
	}

	[LineNumberTable(new byte[]
	{
		159, 129, 161, 67, 103, 119, 102, 177,
		119, 102, 177
	})]
	public static void validateMandateHolderId(string mandateHolderId, bool optional)
	{
		// When optional, a null or "" id passes and only a non-empty id must be a valid INSZ; when
		// mandatory, an empty id fails too, with the same label.
		if (optional)
		{
			if (!StringUtils.isEmpty(mandateHolderId) && !INSZUtils.isValidINSZ(mandateHolderId))
			{
				string label = I18nHelper.getLabel("error.validation.mandateholderid.incorrect");
				throw new IntegrationModuleException(label);
			}
		}
		else if (StringUtils.isEmpty(mandateHolderId) || !INSZUtils.isValidINSZ(mandateHolderId))
		{
			string label2 = I18nHelper.getLabel("error.validation.mandateholderid.incorrect");
			throw new IntegrationModuleException(label2);
		}
	}

	[LineNumberTable(new byte[]
	{
		159, 115, 129, 67, 103, 109, 113, 113,
		113, 107, 119, 114, 140, 112, 177, 134,
		112, 177, 109, 113, 113, 176, 112, 209
	})]
	public static void validateVisi(string vision, bool patient)
	{
		// For patients, null, "", "null" and "locked" (the last two ignoring case) pass, as does a
		// suffixed value with a digits-only rest, e.g. "12345-PHARMACY.NIHII" passes but
		// "12A-PHARMACY.NIHII" fails; anything else fails.
		if (patient)
		{
			if (vision == null || vision.Equals("") || vision.Equals("null", System.StringComparison.OrdinalIgnoreCase) || vision.Equals("locked", System.StringComparison.OrdinalIgnoreCase) || vision.EndsWith("-PHARMACY.NIHII", System.StringComparison.Ordinal))
			{
				// Without the suffix, one of the empty-like values matched, so the value is
				// accepted.
				if (vision == null || !vision.EndsWith("-PHARMACY.NIHII", System.StringComparison.Ordinal))
				{
					return;
				}
				// Regex.Replace reads the suffix as a pattern, so its '.' matches any character,
				// and every occurrence is removed, not only the trailing one.
				string value = Regex.Replace(vision, "-PHARMACY.NIHII", "");
				if (!StringUtils.isNumeric(value))
				{
					string label = I18nHelper.getLabel("error.validation.vision.invalid.message", vision);
					throw new IntegrationModuleValidationException(label);
				}
				return;
			}
			string label2 = I18nHelper.getLabel("error.validation.vision.invalid.message", vision);
			throw new IntegrationModuleValidationException(label2);
		}
		// For prescribers the rule is reversed: only the four empty-like values pass and any real
		// value fails.
		if (vision != null && !vision.Equals("") && !vision.Equals("null", System.StringComparison.OrdinalIgnoreCase) && !vision.Equals("locked", System.StringComparison.OrdinalIgnoreCase))
		{
			string label3 = I18nHelper.getLabel("error.validation.vision.invalid.prescriber.message", vision);
			throw new IntegrationModuleValidationException(label3);
		}
	}

	[ThrowsAttribute(new string[]
	{
		"be.business.connector.core.exceptions.IntegrationModuleValidationException"
	})]
	[LineNumberTable(new byte[]
	{
		159, 125, 130, 98, 107, 231, 71, 235,
		55, 232, 74
	})]
	public static void validateExpirationDate(string expirationDateText)
	{
		// Null text stays null through the Optional and is rejected in the LocalDate overload with
		// expirationdate1; unparsable text fails earlier in parseDate with expirationdate4.
		validateExpirationDate((LocalDate)Optional.ofNullable(expirationDateText).map(new ExpirationDateParser()).orElse(null));
	}

	[LineNumberTable(new byte[]
	{
		159, 135, 162, 108, 145
	})]
	public static void validatePatientIdNotBlank(string patientId)
	{
		// isBlank also treats a whitespace-only id as missing.
		if (StringUtils.isBlank(patientId))
		{
			string text = "Patient ID is 0.";
			throw new IntegrationModuleException(text);
		}
	}

	[LineNumberTable(new byte[]
	{
		159, 118, 66, 127, 38, 98, 114
	})]
	private static LocalDate parseDate(string dateText, string errorKey)
	{
		try
		{
			// ISODateTimeFormat.date() expects year, month and day separated by dashes.
			return LocalDate.parse(dateText, ISODateTimeFormat.date());
		}
		catch (Exception)
		{
			// Any parse exception is replaced by a validation exception whose label is formatted
			// with the offending text; the original exception is not attached.
			string label = I18nHelper.getLabel(errorKey, dateText);
			throw new IntegrationModuleValidationException(label, label);
		}
	}

	[LineNumberTable(new byte[]
	{
		159, 121, 66, 110
	})]
	[ThrowsAttribute(new string[]
	{
		"be.business.connector.core.exceptions.IntegrationModuleValidationException"
	})]
	private static void validateExpirationDate(LocalDate expirationDate)
	{
		// Supplies the current date in the default time zone as today.
		validateExpirationDate(expirationDate, LocalDate.now());
	}

	[LineNumberTable(new byte[]
	{
		159, 120, 66, 103, 109, 142
	})]
	public static void validateExpirationDate(LocalDate expirationDate, LocalDate today)
	{
		// A null date, which is what null text becomes, is rejected with its own label, passed as
		// both exception arguments.
		if (expirationDate == null)
		{
			string label = I18nHelper.getLabel("error.validation.expirationdate1");
			throw new IntegrationModuleValidationException(label, label);
		}
	}

	/// <summary>
	/// Blocks instances; every member is static.
	/// </summary>
	[LineNumberTable((ushort)23)]
	private ValidationUtils()
	{
	}

	[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
	[LineNumberTable(14)]
	internal static LocalDate callParseDate(string dateText, string errorKey)
	{
		// Lets the nested parser reach the private parseDate.
		return parseDate(dateText, errorKey);
	}

	[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Ljava/lang/String;Lorg/joda/time/LocalDate;>;")]
	[EnclosingMethod(null, "validateExpirationDate", "(Ljava.lang.String;)V")]
	[SpecialName]
	internal sealed class ExpirationDateParser : Object, Function
	{
		[LineNumberTable(73)]
		internal ExpirationDateParser()
		{
		}

		[LineNumberTable(76)]
		public LocalDate apply(string dateText)
		{
			return callParseDate(dateText, "error.validation.expirationdate4");
		}

		[LineNumberTable(73)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public object apply(object obj)
		{
			// Untyped Function entry; the argument is cast to string and passed to the typed
			// apply.
			return apply((string)obj);
		}
	}
}
