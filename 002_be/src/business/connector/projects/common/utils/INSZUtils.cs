/*
 * Validates an 11-digit identification number by its format, its two check digits and the date
 * encoded in its first six digits. isValidINSZ chains the checks with short-circuit &&, so the
 * checksum and date helpers only see strings of exactly 11 ASCII digits, which keeps their
 * Substring and number parsing from failing. The checksum is tried on the nine leading digits
 * first, then again with a 2 put in front.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Text.RegularExpressions;
using org.apache.commons.lang3;

namespace be.business.connector.projects.common.utils
{
    public class INSZUtils
    {
        /// <summary>
        /// 97
        /// </summary>
        public static readonly java.math.BigInteger NINETY_SEVEN = new java.math.BigInteger("97");

        private static bool isNumeric(string s)
        {
            // Stripping every character outside 0-9 and comparing with the original gives true
            // only when nothing was removed.
            return s != null && Regex.Replace(s, "[^0-9]", string.Empty).Equals(s);
        }

        private static bool check97MinusModulo97(string fieldValue)
        {
            bool valid = false;

            if (StringUtils.isNotBlank(fieldValue) && fieldValue.Length > 1)
            {
                int computeCheckSum97 = 0;
                // The last two digits are the check value; the digits before them form the number
                // whose remainder modulo 97 is compared.
                java.lang.Integer integer3 = new java.lang.Integer(fieldValue.Substring(fieldValue.Length - 2));
                
                java.math.BigInteger birthDateModulo =
                        new java.math.BigInteger(fieldValue.Substring(0, fieldValue.Length - 2));
                computeCheckSum97 = birthDateModulo.mod(NINETY_SEVEN).intValue();
                // Worked example: for 85010100115 the first nine digits 850101001 leave remainder
                // 82 modulo 97, and 97 - 82 = 15 matches the check 15, so this first pass
                // succeeds.
                valid = integer3.intValue() == (97 - computeCheckSum97);

                // A check of 97 passes only when the remainder is 0, which is what checkModulo97
                // tests for that value.
                if (integer3.intValue() == 97)
                {
                    valid = checkModulo97(fieldValue);
                }
                // Born from 2000 on
                if (valid == false)
                {
                    // With the prefix, the base becomes the ten digits 2 followed by the original
                    // nine, that is 2 000 000 000 plus the old base, while the check digits stay
                    // the same.
                    fieldValue = "2" + fieldValue;
                    birthDateModulo = new java.math.BigInteger(fieldValue.Substring(0, fieldValue.Length- 2));
                    computeCheckSum97 = birthDateModulo.mod(NINETY_SEVEN).intValue();
                    valid = integer3.intValue() == (97 - computeCheckSum97);

                    if (integer3.intValue()  == 97)
                    {
                        valid = checkModulo97(fieldValue);
                    }
                }
            }
            return valid;
        }

        private static bool validDate(string fieldValue)
        {
            bool valid = false;

            if (StringUtils.isNotBlank(fieldValue) && fieldValue.Length > 1)
            {
                string birthDate = fieldValue.Substring(0, 2);
                string month = fieldValue.Substring(2, 2);

                int checkValue = java.lang.Integer.parseInt(month);
                // Month values above 40 or 20 are reduced by 40 or 20 before the date check, so 45
                // becomes 05 and 32 becomes 12.
                if (checkValue > 40)
                {
                    checkValue += -40;
                } else if (checkValue > 20)
                {
                    checkValue += -20;
                }
                month = checkValue.ToString("00", CultureInfo.InvariantCulture);

                // A month or day of 00 is replaced by 01, so such numbers pass as long as the rest
                // forms a real date.
                if (month.Equals("00"))
                {
                    month = "01";
                }

                string day = fieldValue.Substring(4, 2);

                if (day.Equals("00"))
                {
                    day = "01";
                }

                string fieldValueFormated = birthDate + month + day;
                var dateFormat = new java.text.SimpleDateFormat("yyMMdd");
                // Strict parsing rejects impossible dates such as month 13 or 31 February instead
                // of rolling them over.
                dateFormat.setLenient(false);

                try
                {
                    dateFormat.parse(fieldValueFormated);
                    valid = true;
                }
                catch (Exception)
                {
                    valid = false;
                }
            }
            return valid;
        }

        private static bool checkModulo97(string fieldValue)
        {
            int valid = 0;

            java.lang.Integer ninetyseven = new java.lang.Integer("97");
            java.lang.Integer c = new java.lang.Integer(fieldValue.Substring(fieldValue.Length - 2));

            // With a check of 97 the base must divide evenly by 97; any other check must equal the
            // remainder itself.
            if (c.intValue() == ninetyseven.intValue())
            {
                java.math.BigInteger birthDateModulo =
                        new java.math.BigInteger(fieldValue.Substring(0, fieldValue.Length - 2));
                java.lang.Integer birthDate = new java.lang.Integer(birthDateModulo.mod(new java.math.BigInteger("97")).intValue());
                java.lang.Integer testBirthdate = new java.lang.Integer("0");

                int compareResult = testBirthdate.compareTo(birthDate);
                if(compareResult == 0)
                {
                   valid = 1;
                }
            }
            else
            {
                java.math.BigInteger birthDateModulo =
                        new java.math.BigInteger(fieldValue.Substring(0, fieldValue.Length - 2));
                java.lang.Integer birthDate = new java.lang.Integer(birthDateModulo.mod(new java.math.BigInteger("97")).intValue());
                valid = c.intValue() == birthDate.intValue() ? 1 : 0;
            }
            return valid == 1;
        }

        /// <summary>
        /// Validate an iNSZ
        /// </summary>
        /// <param name="inss"></param>
        /// <returns></returns>
        public static bool isValidINSZ(string inss)
        {
            // A null or blank value returns false before any parsing; otherwise both the checksum
            // and the date must pass.
            return inss != null && StringUtils.isNotBlank(inss) && inss.Length == 11
                && isNumeric(inss) && check97MinusModulo97(inss) && validDate(inss);
        }
    }
}
