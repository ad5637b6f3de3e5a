/*
 * Identifies a card brand from a card number and pulls the account number, holder name and expiry
 * month out of raw magnetic-stripe text. GuessFinancialCardType first runs the Luhn check in
 * CheckMod10, then matches length and leading digits against the constants in FinancialCardTypes,
 * returning an empty string when nothing fits. The short ParseBasicFinancialCardData overload
 * passes the usual track sentinel and separator characters to the full one. The full one builds
 * one regex per track, tries track 1 first, and falls back to track 2 only when track 1 does not
 * match or yields neither an account number nor a name.
 */
using System;
using System.Text.RegularExpressions;

namespace Protractor.Common.Toolkit.Data
{
    public static class FinancialCardHelper
    {
        #region [ Methods ]

        /// <summary>
        /// A null, empty or non-digit input fails CheckMod10 first, so the Length tests are never
        /// reached and the result is empty. Only 15- and 16-digit numbers are classified: a valid
        /// 16-digit number starting with 52 is MasterCard, while a valid number starting with 6, or
        /// any 19-digit number, returns empty.
        /// </summary>
        public static string GuessFinancialCardType(string cardNumber)
        {
            bool checkMod10 = CheckMod10(cardNumber);
            if (checkMod10 && cardNumber.Length == 16)
            {
                if (cardNumber.StartsWith("4"))
                {
                    return FinancialCardTypes.VISA;
                }
                if (cardNumber.StartsWith("50") ||
                    cardNumber.StartsWith("51") ||
                    cardNumber.StartsWith("52") ||
                    cardNumber.StartsWith("53") ||
                    cardNumber.StartsWith("54") ||
                    cardNumber.StartsWith("55"))
                {
                    return FinancialCardTypes.MasterCard;
                }
                if (cardNumber.StartsWith("35"))
                {
                    return FinancialCardTypes.JCB;
                }
            }
            else if (checkMod10 && cardNumber.Length == 15)
            {
                if (cardNumber.StartsWith("34") ||
                    cardNumber.StartsWith("37"))
                {
                    return FinancialCardTypes.AmericanExpress;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Computes the Luhn checksum. Digits are walked from the rightmost; every second one, at
        /// positions 2, 4 and so on counted from the right, is doubled, with 9 subtracted when the
        /// double exceeds 9. The number is valid when the sum is a multiple of 10. For "18", 8 is
        /// kept and 1 doubles to 2, giving a sum of 10 and so true; "19" sums to 11 and gives
        /// false.
        /// </summary>
        public static bool CheckMod10(string cardNumber)
        {
            if (string.IsNullOrEmpty(cardNumber))
            {
                return false;
            }
            int sum = 0;
            char[] chrs = cardNumber.ToCharArray();
            for (int i = chrs.Length - 1; i >= 0; i--)
            {
                // Any character outside 0-9, including spaces or dashes used for grouping, rejects
                // the whole number, so formatting must be stripped first.
                if (chrs[i] < '0' || chrs[i] > '9')
                {
                    return false;
                }
                // Subtracting 48, the character code of '0', turns the digit character into its
                // numeric value.
                int digit = Convert.ToInt32(chrs[i]) - 48;
                // chrs.Length - i is the 1-based position from the right, so the doubled digits
                // are the same whatever the number's total length.
                if ((chrs.Length - i) % 2 == 0)
                {
                    digit *= 2;
                    if (digit > 9)
                    {
                        digit -= 9;
                    }
                }
                sum += digit;
            }
            if ((sum % 10) == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// '%' and ';' open tracks 1 and 2, '^' and '=' separate their fields, and '?' ends both. A
        /// null cardData reaches Regex.Match and throws ArgumentNullException.
        /// </summary>
        public static bool ParseBasicFinancialCardData(string    cardData,
                                                       out string primaryAccountNumber,
                                                       out string name,
                                                       out DateTime expiryDate)
        {
            return ParseBasicFinancialCardData(cardData: cardData,
                                               startSentinel1: '%',
                                               startSentinel2: ';',
                                               fieldSeparator: '^',
                                               fieldSeparator2: '=',
                                               endSentinel: '?',
                                               primaryAccountNumber: out primaryAccountNumber,
                                               name: out name, 
                                               expiryDate: out expiryDate);
        }

        /// <summary>
        /// The out values start as empty strings and MinValue, so the return value must be checked
        /// before they are used.
        /// </summary>
        public static bool ParseBasicFinancialCardData(string    cardData,
                                                       char      startSentinel1,
                                                       char      startSentinel2,
                                                       char      fieldSeparator,
                                                       char      fieldSeparator2,
                                                       char      endSentinel,
                                                       out string primaryAccountNumber,
                                                       out string name,
                                                       out DateTime expiryDate)
        {
            primaryAccountNumber = string.Empty;
            name = string.Empty;
            expiryDate = DateTime.MinValue;
            // Each delimiter is written as a \x hex escape, so regex metacharacters such as '^'
            // and '?' match literally; for example '%' becomes \x25. Track 1 needs the letter B
            // right after the start sentinel, then up to 19 word characters of account number, a
            // separator, up to 26 characters of name, another separator, YYMM, and the end
            // sentinel somewhere later.
            string track1Pattern = String.Format("^\\x{0:X}B(?<PAN>\\w{{0,19}}?)\\x{1:X}(?<Name>.{{0,26}}?)\\x{1:X}(?<DateYear>\\d\\d)(?<DateMonth>\\d\\d).*\\x{2:X}.*$",
                                                 Convert.ToUInt32(startSentinel1),
                                                 Convert.ToUInt32(fieldSeparator),
                                                 Convert.ToUInt32(endSentinel));
            // The separator-plus-YYMM group is optional here, so a track 2 holding only an account
            // number still matches, with empty date groups.
            string track2Pattern = String.Format("^\\x{0:X}(?<PAN>\\w{{0,19}}?)(\\x{1:X}(?<DateYear>\\d\\d)(?<DateMonth>\\d\\d).*)?\\x{2:X}.*$",
                                                 Convert.ToUInt32(startSentinel2),
                                                 Convert.ToUInt32(fieldSeparator2),
                                                 Convert.ToUInt32(endSentinel));

            Regex track1Regex = new Regex(track1Pattern);
            Match track1Match = track1Regex.Match(cardData);
            // For example, "%B1234567890123456^DOE/JOHN^2512101?" yields account number
            // 1234567890123456, name DOE/JOHN, year 25 and month 12.
            if (track1Match.Success)
            {
                if (track1Match.Groups["PAN"] != null &&
                    track1Match.Groups["PAN"].Value != null)
                {
                    primaryAccountNumber = track1Match.Groups["PAN"].Value.Trim();
                }

                name = string.Empty;
                if (track1Match.Groups["Name"] != null &&
                    track1Match.Groups["Name"].Value != null)
                {
                    name = track1Match.Groups["Name"].Value.Trim();
                }

                // -1 marks a missing or unparsable field, so the range check below leaves the
                // expiry at MinValue.
                int dateYear = -1;
                if (track1Match.Groups["DateYear"] != null &&
                    !ConvertHelper.TryParse(track1Match.Groups["DateYear"].Value,
                                            out dateYear))
                {
                    dateYear = -1;
                }

                int dateMonth = -1;
                if (track1Match.Groups["DateMonth"] != null &&
                    !ConvertHelper.TryParse(track1Match.Groups["DateMonth"].Value,
                                            out dateMonth))
                {
                    dateMonth = -1;
                }

                expiryDate = DateTime.MinValue;
                // Year 00 fails dateYear > 0 and leaves no expiry. Two-digit years above 70 map to
                // 19YY and the rest to 20YY, so 85 gives 1985 and 25 gives 2025.
                if (dateYear > 0 && dateMonth >= 1 && dateMonth <= 12)
                {
                    if (dateYear > 70)
                    {
                        expiryDate = new DateTime(year: 1900 + dateYear,
                                                  month: dateMonth,
                                                  day: 1,
                                                  hour: 0,
                                                  minute: 0,
                                                  second: 0,
                                                  kind: DateTimeKind.Unspecified);
                    }
                    else
                    {
                        expiryDate = new DateTime(year: 2000 + dateYear,
                                                  month: dateMonth,
                                                  day: 1,
                                                  hour: 0,
                                                  minute: 0,
                                                  second: 0,
                                                  kind: DateTimeKind.Unspecified);
                    }
                    // The expiry is the last day of the month: starting from the 1st, one month is
                    // added and a day taken back, so month 02 ends on the 28th or 29th and month
                    // 12 on the 31st.
                    expiryDate = expiryDate.AddMonths(1).AddDays(-1);
                }

                // When track 1 matched but gave neither field, control falls through to track 2.
                // An expiry found here survives only if track 2 does not match, and the method
                // then returns false.
                if (primaryAccountNumber.Length > 0 ||
                    name.Length > 0)
                {
                    return true;
                }
            }

            // Track 2 can only be reached with name still empty, so a result from this branch
            // never carries a name.
            Regex track2Regex = new Regex(track2Pattern);
            Match track2Match = track2Regex.Match(cardData);
            if (track2Match.Success)
            {
                if (track2Match.Groups["PAN"] != null &&
                    track2Match.Groups["PAN"].Value != null)
                {
                    primaryAccountNumber = track2Match.Groups["PAN"].Value.Trim();
                }

                int dateYear = -1;
                if (track2Match.Groups["DateYear"] != null &&
                    !ConvertHelper.TryParse(track2Match.Groups["DateYear"].Value,
                                            out dateYear))
                {
                    dateYear = -1;
                }

                int dateMonth = -1;
                if (track2Match.Groups["DateMonth"] != null &&
                    !ConvertHelper.TryParse(track2Match.Groups["DateMonth"].Value,
                                            out dateMonth))
                {
                    dateMonth = -1;
                }

                expiryDate = DateTime.MinValue;
                if (dateYear > 0 && dateMonth >= 1 && dateMonth <= 12)
                {
                    if (dateYear > 70)
                    {
                        expiryDate = new DateTime(year: 1900 + dateYear,
                                                  month: dateMonth,
                                                  day: 1,
                                                  hour: 0,
                                                  minute: 0,
                                                  second: 0,
                                                  kind: DateTimeKind.Unspecified);
                    }
                    else
                    {
                        expiryDate = new DateTime(year: 2000 + dateYear,
                                                  month: dateMonth,
                                                  day: 1,
                                                  hour: 0,
                                                  minute: 0,
                                                  second: 0,
                                                  kind: DateTimeKind.Unspecified);
                    }
                    expiryDate = expiryDate.AddMonths(1).AddDays(-1);
                }

                // A track 2 match is accepted only with a non-empty account number; a date alone
                // is not enough.
                if (primaryAccountNumber.Length > 0)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region [ StaticClasses ]

        /// <summary>
        /// These are the display names GuessFinancialCardType returns; the American Express value
        /// contains a space.
        /// </summary>
        public static class FinancialCardTypes 
        {
            #region [ Constants ]

            public const string VISA = "VISA";
            public const string MasterCard = "MasterCard";
            public const string AmericanExpress = "American Express";
            public const string JCB = "JCB";

            #endregion
        }

        #endregion
    }
}
