/*
 * Reads named string fields from an OCR response by reflection and composes them into the values
 * SyncF010Data stores: a full address, its kana form, a yyyy/MM/dd birthday, a two-value gender
 * and an upper-case English name. TryReadValue is the base the others build on; each composer
 * calls it for one or more property names and falls back to alternative names when the first set
 * yields nothing. Every Try method sets its out value to null when it returns false.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Ocr = RenreTec.Ocr;

namespace FenlaRex.PCL
{
    /// <summary>
    /// Internal and stateless; every member is static.
    /// </summary>
    internal class Utils
    {
        /// <summary>
        /// Returns true when at least one of addr_city, addr_town and address_other is non-empty;
        /// otherwise it tries address_2, address_3 and address_4. Parts are joined with no
        /// separator and only the last part is converted to full width. Example: city "A", town
        /// missing and other "1-2" give "A１ー２".
        /// </summary>
        internal static bool TryReadFullAddress(ReceiveOCR ocrData, out string fullAddress)
        {
            if (ocrData == null)
            {
                fullAddress = null;
                return false;
            }
            string addrCity;
            string addrTown;
            string addrOther;
            // The non-short-circuit | runs all three reads, so every part is read and every out
            // variable is assigned before the join.
            if (TryReadValue("addr_city", ocrData, out addrCity)
                | TryReadValue("addr_town", ocrData, out addrTown)
                | TryReadValue("address_other", ocrData, out addrOther))
            {
                // FullWidthify returns null for null or empty input, and the ?? "" in the join
                // turns that into nothing.
                addrOther = FullWidthify(addrOther);
                fullAddress = string.Format("{0}{1}{2}", addrCity ?? "", addrTown ?? "", addrOther ?? "");
                return true;
            }
            // addr_city, addr_town, and addr_other are not available, falling back to address_2 - address_4
            if (TryReadValue("address_2", ocrData, out addrCity)
                | TryReadValue("address_3", ocrData, out addrTown)
                | TryReadValue("address_4", ocrData, out addrOther))
            {
                addrOther = FullWidthify(addrOther);
                fullAddress = string.Format("{0}{1}{2}", addrCity ?? "", addrTown ?? "", addrOther ?? "");
                return true;
            }
            fullAddress = null;
            return false;
        }

        /// <summary>
        /// Tries birth_date, then birth_date_seireki, then birth_date_wareki, moving on whenever a
        /// field is missing or its text does not parse. For birth_date the parser depends on the
        /// document type: MyNumberCardFront uses TryParseWarekiDate and any other type uses
        /// TryParseDate. Output is zero-padded year/month/day, so year 1990, month 3, day 5 gives
        /// "1990/03/05".
        /// </summary>
        internal static bool TryReadBirthday(ReceiveOCR ocrData, out string birthday)
        {
            string birthdate, birthdateSeireki, birthdateWareki;
            if (TryReadValue("birth_date", ocrData, out birthdate))
            {
                if (ocrData.document_type.Equals(Ocr.DocumentType.MyNumberCardFront))
                {
                    var birthdateValue = Utility.TryParseWarekiDate(birthdate);
                    if (birthdateValue.HasValue)
                    {
                        birthday = string.Format("{0}/{1}/{2}",
                                birthdateValue.HasValue ? birthdateValue.Value.Year.ToString("D4") : null,
                                birthdateValue.HasValue ? birthdateValue.Value.Month.ToString("D2") : null,
                                birthdateValue.HasValue ? birthdateValue.Value.Day.ToString("D2") : null);
                        return true;
                    }
                }
                else
                {
                    var birthdayValue = Utility.TryParseDate(birthdate);
                    if (birthdayValue.HasValue)
                    {
                        birthday = string.Format("{0}/{1}/{2}",
                                birthdayValue.HasValue ? birthdayValue.Value.Year.ToString("D4") : null,
                                birthdayValue.HasValue ? birthdayValue.Value.Month.ToString("D2") : null,
                                birthdayValue.HasValue ? birthdayValue.Value.Day.ToString("D2") : null);
                        return true;
                    }
                }
            }
            if (TryReadValue("birth_date_seireki", ocrData, out birthdateSeireki))
            {
                var birthSeireki = Utility.TryParseSeirekiDate(birthdateSeireki);
                if (birthSeireki.HasValue)
                {
                    birthday = string.Format("{0}/{1}/{2}",
                            birthSeireki.HasValue ? birthSeireki.Value.Year.ToString("D4") : null,
                            birthSeireki.HasValue ? birthSeireki.Value.Month.ToString("D2") : null,
                            birthSeireki.HasValue ? birthSeireki.Value.Day.ToString("D2") : null);
                    return true;
                }
            }
            if (TryReadValue("birth_date_wareki", ocrData, out birthdateWareki))
            {
                var birthWareki = Utility.TryParseWarekiDate(birthdateWareki);
                if (birthWareki.HasValue)
                {
                    birthday = string.Format("{0}/{1}/{2}",
                            birthWareki.HasValue ? birthWareki.Value.Year.ToString("D4") : null,
                            birthWareki.HasValue ? birthWareki.Value.Month.ToString("D2") : null,
                            birthWareki.HasValue ? birthWareki.Value.Day.ToString("D2") : null);
                    return true;
                }
            }
            birthday = null;
            return false;
        }

        /// <summary>
        /// Builds the lookup list as the aliases followed by fieldId, so ids ["a","b"] with fieldId
        /// "c" are tried as a, b, c. Each name is resolved with GetRuntimeProperty on the
        /// response's runtime type, which finds properties only, not fields. A missing property, a
        /// non-string value or an empty string moves on to the next name. A null or empty fieldId
        /// returns false at once even when aliases are given.
        /// </summary>
        internal static bool TryReadValue(string fieldId, ReceiveOCR ocrData, out string result, string[] ids = null)
        {
            if (string.IsNullOrEmpty(fieldId))
            {
                result = null;
                return false;
            }
            var rcvTypeInfo = ocrData.response.GetType();
            if(ids != null && ids.Length > 0)
            {
                // Copies into a new array rather than changing the caller's array.
                var tmp = new string[ids.Length + 1];
                ids.CopyTo(tmp, 0);
                tmp[ids.Length] = fieldId;
                ids = tmp;
            }
            else
            {
                ids = new string[] { fieldId };
            }
            foreach (var id in ids)
            {
                var propInfo = rcvTypeInfo.GetRuntimeProperty(id);
                if (propInfo != null)
                {
                    var value = propInfo.GetValue(ocrData.response);
                    if (value != null && value is string)
                    {
                        var temp = value as string;
                        if (!string.IsNullOrEmpty(temp))
                        {
                            result = temp;
                            return true;
                        }
                    }
                }
            }
            result = null;
            return false;
        }

        /// <summary>
        /// Lowercases first, then maps any reading that starts with 男 or m to 男 and any that starts
        /// with 女 or f to 女; "Male" gives 男 and "F" gives 女. Any other reading returns false with
        /// gender set to null.
        /// </summary>
        internal static bool TryReadGender(ReceiveOCR ocr, out string gender)
        {
            if (TryReadValue("gender", ocr, out gender))
            {
                gender = gender.ToLower();
                if (gender.StartsWith("男", StringComparison.OrdinalIgnoreCase)
                    || gender.StartsWith("m", StringComparison.OrdinalIgnoreCase))
                {
                    gender = "男";
                    return true;
                }
                else if (gender.StartsWith("女", StringComparison.OrdinalIgnoreCase)
                    || gender.StartsWith("f", StringComparison.OrdinalIgnoreCase))
                {
                    gender = "女";
                    return true;
                }
            }
            gender = null;
            return false;
        }

        /// <summary>
        /// Reads both romanised names with | so both reads always run. Each part is upper-cased,
        /// every character other than ASCII letters and spaces is removed, and the first name is
        /// joined before the last name with one space. If only one part is present the other is
        /// empty, so last "ab" alone gives " AB" with a leading space.
        /// </summary>
        internal static bool TryReadEnglishName(ReceiveOCR ocr, out string englishName)
        {
            string lastName, firstName;
            if (TryReadValue("last_name_roma", ocr, out lastName)
                | TryReadValue("first_name_roma", ocr, out firstName))
            {
                lastName = Regex.Replace((lastName ?? "").ToUpper(), "[^A-Za-z ]+", "");
                firstName = Regex.Replace((firstName ?? "").ToUpper(), "[^A-Za-z ]+", "");
                englishName = string.Format("{0} {1}", firstName ?? "", lastName ?? "");
                return true;
            }
            englishName = null;
            return false;
        }

        /// <summary>
        /// Same fallback shape as TryReadFullAddress, but with two parts and no full-width
        /// conversion: addr_city_kana and addr_town_kana come first, and address_2_kana and
        /// address_3_kana are used only if both of those are empty.
        /// </summary>
        internal static bool TryReadFullAddressKana(ReceiveOCR ocr, out string fullAddressKana)
        {
            string addrCity, addrTown;
            if (TryReadValue("addr_city_kana", ocr, out addrCity)
                | TryReadValue("addr_town_kana", ocr, out addrTown))
            {
                fullAddressKana = string.Format("{0}{1}", addrCity ?? "", addrTown ?? "");
                return true;
            }
            if (TryReadValue("address_2_kana", ocr, out addrCity)
                | TryReadValue("address_3_kana", ocr, out addrTown))
            {
                fullAddressKana = string.Format("{0}{1}", addrCity ?? "", addrTown ?? "");
                return true;
            }
            fullAddressKana = null;
            return false;
        }

        /// <summary>
        /// Maps ASCII letters and digits to their full-width forms by a fixed offset from 'A', 'a'
        /// and '0', and maps '-' to 'ー'; other characters pass through unchanged, so "B2-c" becomes
        /// "Ｂ２ーｃ". Null or empty input returns null rather than an empty string, which is why the
        /// address callers use ?? "".
        /// </summary>
        internal static string FullWidthify(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return null;
            }
            StringBuilder sb = new StringBuilder();
            foreach (char c in input)
            {
                if (c >= 'A' && c <= 'Z')
                {
                    sb.Append((char)('Ａ' + (c - 'A')));
                }
                else if (c >= 'a' && c <= 'z')
                {
                    sb.Append((char)('ａ' + (c - 'a')));
                }
                else if (c >= '0' && c <= '9')
                {
                    sb.Append((char)('０' + (c - '0')));
                }
                else if (c == '-')
                {
                    sb.Append('ー');
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
