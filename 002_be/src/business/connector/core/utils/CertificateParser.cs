/*
 * Parses an X.500 subject name into three strings. A type and value come from an OU that matches
 * REGXP_VALIDATION, and an application id comes from an OU whose text appears inside the CN. The
 * subject is first split into a map from each attribute key to the list of its values in order of
 * appearance. That split uses plain comma splitting, or splitStringWithquotes when a quoted value
 * is present. addX500Field trims, unescapes and unquotes each pair before grouping it. All three
 * results stay empty strings when no OU qualifies.
 */
using System;
using System.Text.RegularExpressions;
using IKVM.Runtime;
using be.business.connector.core.exceptions;
using java.security.cert;
using java.util;
using org.apache.commons.lang;
using org.slf4j;

namespace be.business.connector.core.utils
{
	public class CertificateParser : java.lang.Object
	{
		public CertificateParser(string subject)
		{
			this.type = "";
			this.value = "";
			this.application = "";
			CertificateParser.LOG.info("CertificateParser subject: " + subject);
			HashMap x500Fields = this.splitCertificateString(subject);
			// The subject must contain a CN. Otherwise get returns null and this .get(0) throws
			// before the OU check below.
			string commonName = (string)((ArrayList)x500Fields.get("CN")).get(0);
			CertificateParser.LOG.debug("Certificate CN:" + commonName);
			ArrayList organizationUnits = (ArrayList)x500Fields.get("OU");
			CertificateParser.LOG.debug("Certificate OUList loaded");
			if (organizationUnits == null || organizationUnits.size() == 0)
			{
				string message = I18nHelper.getLabel("error.corrupt.system.certificate");
				throw new IntegrationModuleException(message);
			}
			Iterator iterator = organizationUnits.iterator();
			while (iterator.hasNext())
			{
				string organizationUnit = (string)iterator.next();
				CertificateParser.LOG.debug("OU:" + organizationUnit);
				// The pattern is anchored with \A and \z, so the whole OU must match. "ABC=123"
				// gives type "ABC" and value "123", and a later matching OU overwrites an earlier
				// one.
				if (Regex.IsMatch(organizationUnit, "\\A(?:" + REGXP_VALIDATION + ")\\z"))
				{
					string[] parts = java.lang.String.instancehelper_split(organizationUnit, "=");
					this.type = parts[0];
					this.value = parts[1];
					CertificateParser.LOG.debug("Certificat type: " + this.type + " &  value: " + this.value);
				}
				else if (organizationUnits.size() >= 4 && !organizationUnit.Equals("Federal Government") && !organizationUnit.Equals("draraTro-platform Belgium") && commonName.IndexOf(organizationUnit, StringComparison.Ordinal) >= 0)
				{
					// Reached only when the subject has at least four OUs, this OU is neither
					// excluded organization name, and the CN contains it as a substring. The last
					// such OU wins.
					CertificateParser.LOG.debug("Certificat application id: " + organizationUnit);
					this.application = organizationUnit;
				}
			}
		}

		private HashMap splitCertificateString(string x500PrincipalName)
		{
			HashMap x500Fields = new HashMap();
			string workString;
			// Escaped backslashes and quotes become placeholders so the comma and quote searches
			// below skip them. addX500Field turns them back.
			if (x500PrincipalName.IndexOf('\\') > 0)
			{
				workString = x500PrincipalName.Replace("\\\\", "&bksp;").Replace("\\\"", "&bkqt;");
			}
			else
			{
				workString = x500PrincipalName;
			}
			CertificateParser.LOG.debug("The certificatestring in splitCertificateString 1: " + workString);
			if (x500PrincipalName.IndexOf(X500_START_STRING_DELIMITER, StringComparison.Ordinal) == -1)
			{
				string[] fields = java.lang.String.instancehelper_split(workString, ",");
				for (int i = 0; i < fields.Length; i++)
				{
					string field = fields[i];
					// A field with exactly three '='-separated pieces, such as "OU=a=b", looks at
					// the next field. If that field has no '=', it is joined on as a continuation
					// and the index moves past it. Otherwise both fields are added separately.
					if (StringUtils.isNotEmpty(field) && java.lang.String.instancehelper_split(field, "=").Length == 3)
					{
						CertificateParser.LOG.debug("x500Field has several = in his value: " + field + " and we check the next field for the application id");
						if (i + 1 < fields.Length)
						{
							i++;
							string nextField = fields[i];
							if (StringUtils.isNotEmpty(nextField) && java.lang.String.instancehelper_split(nextField, "=").Length > 1)
							{
								CertificateParser.LOG.debug("x500Field has several = in his value: " + field + " and we didn't find the application id");
								this.addX500Field(field, x500Fields);
								this.addX500Field(nextField, x500Fields);
							}
							else
							{
								CertificateParser.LOG.debug("x500Field has several = in his value: " + field + " and we found the application id: " + nextField);
								this.addX500Field(field + ", " + nextField, x500Fields);
							}
						}
						else
						{
							this.addX500Field(field, x500Fields);
						}
					}
					else
					{
						this.addX500Field(field, x500Fields);
					}
				}
			}
			else
			{
				CertificateParser.LOG.debug("The workstring had seceral quotes. The method will be used: splitStringWithquotes");
				string[] quotedFields = (string[])this.splitStringWithquotes(workString).toArray(new string[0]);
				for (int j = 0; j < quotedFields.Length; j++)
				{
					string x500Field = quotedFields[j];
					this.addX500Field(x500Field, x500Fields);
				}
			}
			return x500Fields;
		}

		private void addX500Field(string x500Field, HashMap x500Fields)
		{
			// The limit of 2 splits only at the first '=', so a value may itself contain '='. A
			// field with no '=' yields one piece and is logged and skipped.
			string[] keyAndValue = java.lang.String.instancehelper_split(x500Field, "=", 2);
			if (keyAndValue.Length == 2)
			{
				string key = java.lang.String.instancehelper_trim(keyAndValue[0]);
				string text = java.lang.String.instancehelper_trim(keyAndValue[1]);
				// Placeholders become escape sequences again, so stored values keep their
				// backslashes. Literal placeholder text in a subject is converted too.
				text = text.Replace("&bksp;", "\\\\").Replace("&bkqt;", "\\\"");
				if (text[0] == '"' && text[text.Length - 1] == '"')
				{
					text = text.Substring(1, text.Length - 2);
				}
				CertificateParser.LOG.info("X500Field: key [" + key + "], value [" + text + "]");
				// Values are grouped per key in arrival order, so the constructor reads CN at
				// index 0 and walks every OU.
				ArrayList values = (ArrayList)x500Fields.get(key);
				if (values == null)
				{
					values = new ArrayList();
					x500Fields.put(key, values);
				}
				values.add(text);
			}
			else
			{
				CertificateParser.LOG.info("X500Field [" + x500Field + "] has invalid structure. Ignoring ...");
			}
		}

		/// <summary>
		/// An unquoted field ends at the next comma, and a quoted field ends at the next
		/// quote-comma-space so that inner commas are kept. For CN="Doe, J", OU=X, the comma at 7
		/// comes after the =" at 2. The field therefore runs through the closing quote at 10, and
		/// OU=X remains. When no comma is left, the loop stops and adds any non-empty rest.
		/// </summary>
		private List splitStringWithquotes(string x500PrincipalName)
		{
			bool searching = true;
			ArrayList fields = new ArrayList();
			string remaining = x500PrincipalName;
			int startIndex = remaining.IndexOf(X500_START_STRING_DELIMITER, StringComparison.Ordinal);
			int separatorIndex = remaining.IndexOf(',');
			while (searching)
			{
				if (startIndex == -1 || separatorIndex < startIndex)
				{
					CertificateParser.LOG.debug("splitStringWithquotes: if statement one");
					string[] parts = java.lang.String.instancehelper_split(remaining, ",", 2);
					fields.add(java.lang.String.instancehelper_trim(parts[0]));
					remaining = java.lang.String.instancehelper_trim(parts[1]);
				}
				else if (remaining.IndexOf(X500_END_STRING_DELIMITER, StringComparison.Ordinal) != -1)
				{
					CertificateParser.LOG.debug("splitStringWithquotes: if statement two");
					string field = remaining.Substring(0, remaining.IndexOf(X500_END_STRING_DELIMITER, StringComparison.Ordinal) + 1);
					fields.add(field);
					// Adding 3 skips the quote, comma and space of the end delimiter, so the next
					// field starts at its key.
					remaining = remaining.Substring(remaining.IndexOf(X500_END_STRING_DELIMITER, StringComparison.Ordinal) + 3);
				}
				else if (remaining.IndexOf(',') != -1 && remaining.IndexOf('=') != -1)
				{
					CertificateParser.LOG.debug("splitStringWithquotes: if statement three");
					fields.add(remaining);
					// Without a closing delimiter, the whole rest becomes one field and remaining
					// is emptied, which ends the loop at the next check.
					remaining = remaining.Substring(remaining.Length);
				}
				startIndex = remaining.IndexOf(X500_START_STRING_DELIMITER, StringComparison.Ordinal);
				separatorIndex = remaining.IndexOf(',');
				if (separatorIndex == -1)
				{
					searching = false;
					if (StringUtils.isNotEmpty(remaining))
					{
						CertificateParser.LOG.debug("splitStringWithquotes: last field added for pharmacist");
						fields.add(remaining);
					}
				}
			}
			return fields;
		}

		public CertificateParser(X509Certificate cert) : this(cert.getSubjectX500Principal().getName("RFC1779"))
		{
		}

		public virtual string getType()
		{
			return this.type;
		}

		public virtual string getValue()
		{
			return this.value;
		}

		public virtual string getApplication()
		{
			return this.application;
		}

		private static Logger LOG = LoggerFactory.getLogger(ClassLiteral<CertificateParser>.Value);

		private const string ORGANIZATION_UNIT_NAME_ATTRIBUTE_TYPE = "OU";

		private const string COMMON_NAME_ATTRIBUTE_TYPE = "CN";

		private const string REGXP_VALIDATION = "([A-Z(-|_)]+=[0-9]+)";

		private const string FEDERAL_GOVERMENT = "Federal Government";

		private const string DRARATRO_PLATFORM = "draraTro-platform Belgium";

		private const string ESCAPE_CHAR = "=";

		private const string X500_KEY_VALUE_SEPARATOR = "=";

		private const string X500_FIELD_SEPARATOR = ",";

		private const string X500_START_STRING_DELIMITER = "=\"";

		private const string X500_END_STRING_DELIMITER = "\", ";

		private const string X500_ESCAPE_CHARACTER = "\\";

		private const string SAN_ESCAPE_CHAR = "&bksp;";

		private const string SAN_ESCAPED_QUOTE = "&bkqt;";

		private string type;

		private string value;

		private string application;
	}
}
