/*
 * Converts .NET date and numeric format strings into Excel number-format codes and builds the
 * digit, grouping and currency patterns those codes need. The date conversion expands
 * single-letter standard specifiers from the current thread's culture, then rewrites letters Excel
 * reads differently. The numeric conversion reads the specifier letter and an optional precision;
 * for currency it calls GetCurrencyFormatString, which fills the culture's positive and negative
 * templates with a pattern from the GetNumericFormatString chain ending in GetIntegerFormatString.
 * Overloads without a NumberFormatInfo read the current thread culture at call time.
 * GetTimeSpanString formats durations as total hours and minutes.
 */
using System;
using System.Globalization;
using System.Threading;

namespace Protractor.Common.Toolkit.Data
{
    public static class FormatHelper
    {
        #region [ Fields ]

        /// <summary>
        /// These tables are indexed by NumberFormatInfo.CurrencyPositivePattern and
        /// CurrencyNegativePattern, in the order .NET numbers those patterns. "$" stands for the
        /// symbol, "n" for the number and "-" for the negative sign, each replaced in
        /// GetCurrencyFormatString.
        /// </summary>
        private static readonly string[] currencyPositivePattern = new string[] { "$n", "n$", "$ n", "n $" };
        private static readonly string[] currencyNegativePattern = new string[] { "($n)", "-$n", "$-n", "$n-", 
                                                                                   "(n$)", "-n$", "n-$", "n$-", 
                                                                                   "-n $", "-$ n", "n $-", "$ n-", 
                                                                                   "$ -n", "n- $", "($ n)", "(n $)" };

        #endregion

        #region [ Methods ]

        /// <summary>
        /// A null formatString throws on Trim. A string of at most one character after trimming is
        /// treated as a standard specifier and expanded from the current culture's patterns; an
        /// unknown letter or an empty string returns null. Longer strings are taken as custom
        /// patterns and only have their letters rewritten.
        /// </summary>
        public static string DotNetDateFormatStringToExcel(string formatString)
        {
            string returnValue = string.Empty;
            DateTimeFormatInfo dtfi = Thread.CurrentThread.CurrentCulture.DateTimeFormat;
            formatString = formatString.Trim();
            if (formatString.Trim().Length <= 1)
            {
                switch (formatString.Trim())
                {
                    case "d":
                        returnValue = dtfi.ShortDatePattern;
                        break;
                    case "D":
                        returnValue = dtfi.LongDatePattern;
                        break;
                    case "t":
                        returnValue = dtfi.ShortTimePattern;
                        break;
                    case "T":
                        returnValue = dtfi.LongTimePattern;
                        break;
                    case "f":
                        returnValue = dtfi.LongDatePattern + " " + dtfi.ShortTimePattern;
                        break;
                    case "F":
                        returnValue = dtfi.FullDateTimePattern;
                        break;
                    case "g":
                        returnValue = dtfi.ShortDatePattern + " " + dtfi.ShortTimePattern;
                        break;
                    case "G":
                        returnValue = dtfi.ShortDatePattern + " " + dtfi.LongTimePattern;
                        break;
                    case "m":
                    case "M":
                        returnValue = dtfi.MonthDayPattern;
                        break;
                    case "r":
                    case "R":
                        returnValue = dtfi.RFC1123Pattern;
                        break;
                    case "s":
                        returnValue = dtfi.SortableDateTimePattern;
                        break;
                    case "u":
                        returnValue = dtfi.UniversalSortableDateTimePattern;
                        break;
                    case "U":
                        returnValue = dtfi.FullDateTimePattern;
                        break;
                    case "y":
                    case "Y":
                        returnValue = dtfi.YearMonthPattern;
                        break;
                    default:
                        return null;
                }
                // Single quotes around literal text in the culture pattern become double quotes,
                // Excel's literal marker.
                returnValue = returnValue.Replace("'", "\"");
            }
            else
            {
                returnValue = formatString;
            }
            // M becomes m and H becomes h, Excel's letters for month or minute and for hour;
            // "yyyy-MM-dd HH:mm" becomes "yyyy-mm-dd hh:mm". The AM/PM replacements run
            // afterwards, so the M→m step cannot lowercase the M they insert.
            returnValue = returnValue.Replace("M", "m");
            returnValue = returnValue.Replace("H", "h");
            returnValue = returnValue.Replace("TT", "AM/PM");
            returnValue = returnValue.Replace("tt", "am/pm");
            return returnValue;
        }

        /// <summary>
        /// Null, empty or blank input returns null, as does an unknown first letter. Text after the
        /// letter is read as a precision, with -1 meaning none. For example, "F3" gives "0.000",
        /// "F0" gives "0", plain "F" gives "0.00", "D5" gives "00000" and "P1" gives "0.0%".
        /// </summary>
        public static string DotNetNumericFormatStringToExcel(string formatString)
        {
            string returnValue = string.Empty;
            int precision = -1;

            if (string.IsNullOrEmpty(formatString))
            {
                return null;
            }

            formatString = formatString.Trim();

            if (formatString.Length <= 0)
            {
                return null;
            }

            switch (formatString[0])
            {
                case 'C':
                case 'c':
                    {
                        NumberFormatInfo numberFormat = Thread.CurrentThread.CurrentCulture.NumberFormat;
                        precision = GetFormatStringPrecision(formatString);
                        if (precision >= 0)
                        {
                            returnValue = GetCurrencyFormatString(numberFormat, precision);
                        }
                        else
                        {
                            // Without an explicit precision, the culture's CurrencyDecimalDigits
                            // is used.
                            returnValue = GetCurrencyFormatString(numberFormat, numberFormat.CurrencyDecimalDigits);
                        }
                        // Quoting the symbol makes Excel print it literally, and spaces are
                        // backslash-escaped; "$#,##0.00" becomes "\"$\"#,##0.00".
                        returnValue = returnValue.Replace(numberFormat.CurrencySymbol, "\"" + numberFormat.CurrencySymbol + "\"");
                        returnValue = returnValue.Replace(" ", "\\ ");
                        return returnValue;
                    }
                case 'D':
                case 'd':
                    {
                        precision = GetFormatStringPrecision(formatString);
                        if (precision > 0)
                        {
                            return new string('0', precision);
                        }
                        return "0";
                    }
                case 'E':
                case 'e':
                    {
                        precision = GetFormatStringPrecision(formatString);
                        // Only a positive precision adds decimals, so "E0" and "E" both give
                        // "0.00E+00".
                        if (precision > 0)
                        {
                            return "0." + new string('0', precision) + "E+00";
                        }
                        return "0.00E+00";
                    }
                case 'F':
                case 'f':
                    {
                        precision = GetFormatStringPrecision(formatString);
                        if (precision > 0)
                        {
                            return "0." + new string('0', precision);
                        }
                        if (precision == 0)
                        {
                            return "0";
                        }
                        return "0.00";
                    }
                case 'G':
                case 'g':
                    {
                        // Excel's General format takes no precision, so any digits after G are
                        // ignored.
                        return "General";
                    }
                case 'N':
                case 'n':
                    {
                        // N passes digits = 1 for one required integer digit with grouping, and
                        // uses two decimals when no precision is given, so "N" becomes "#,##0.00"
                        // and "N0" "#,##0".
                        precision = GetFormatStringPrecision(formatString);
                        if (precision >= 0)
                        {
                            return GetNumericFormatString(1, precision);
                        }
                        return GetNumericFormatString(1, 2);

                    }
                case 'P':
                case 'p':
                    {
                        precision = GetFormatStringPrecision(formatString);
                        if (precision > 0)
                        {
                            return "0." + new string('0', precision) + "%";
                        }
                        return "0%";
                    }
                default:
                    return null;
            }
        }

        public static string GetCurrencyFormatString()
        {
            return GetCurrencyFormatString(Thread.CurrentThread.CurrentCulture.NumberFormat, Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits);
        }

        public static string GetCurrencyFormatString(int precision)
        {
            return GetCurrencyFormatString(Thread.CurrentThread.CurrentCulture.NumberFormat, precision);
        }

        /// <summary>
        /// An out-of-range pattern number falls back to index 0 of its table. The symbol is
        /// inserted last, so letters or dashes inside it are not rewritten by the "n" and "-"
        /// replacements. Sections are joined with ';', Excel's section separator: templates "$n"
        /// and "-$n" at precision 2 give "$#,##0.00;-$#,##0.00".
        /// </summary>
        public static string GetCurrencyFormatString(NumberFormatInfo numberFormat, int precision)
        {
            string positive = string.Empty;
            if (numberFormat.CurrencyPositivePattern >= 0 && numberFormat.CurrencyPositivePattern < currencyPositivePattern.Length)
            {
                positive = currencyPositivePattern[numberFormat.CurrencyPositivePattern];
            }
            else
            {
                positive = currencyPositivePattern[0];
            }
            positive = positive.Replace("n", GetNumericFormatString(digits: 1,
                                                                    decimalDigits: precision,
                                                                    groupSizes: numberFormat.CurrencyGroupSizes,
                                                                    groupSeparator: numberFormat.CurrencyGroupSeparator));
            positive = positive.Replace("$", numberFormat.CurrencySymbol);

            string negative = string.Empty;
            if (numberFormat.CurrencyNegativePattern >= 0 && numberFormat.CurrencyNegativePattern < currencyNegativePattern.Length)
            {
                negative = currencyNegativePattern[numberFormat.CurrencyNegativePattern];
            }
            else
            {
                negative = currencyNegativePattern[0];
            }
            negative = negative.Replace("-", numberFormat.NegativeSign);
            negative = negative.Replace("n", GetNumericFormatString(digits: 1,
                                                                    decimalDigits: precision,
                                                                    groupSizes: numberFormat.CurrencyGroupSizes,
                                                                    groupSeparator: numberFormat.CurrencyGroupSeparator));
            negative = negative.Replace("$", numberFormat.CurrencySymbol);

            return String.Format("{0};{1}", positive, negative);
        }

        /// <summary>
        /// Decimals, group size and separator come from the culture's plain-number settings, not
        /// the currency ones.
        /// </summary>
        public static string GetNumericFormatString(int digits)
        {
            NumberFormatInfo numberFormat = Thread.CurrentThread.CurrentCulture.NumberFormat;
            return GetNumericFormatString(digits: digits,
                                          decimalDigits: numberFormat.NumberDecimalDigits,
                                          groupSizes: numberFormat.NumberGroupSizes,
                                          groupSeparator: numberFormat.NumberGroupSeparator);
        }

        public static string GetNumericFormatString(int digits, int decimalDigits)
        {
            NumberFormatInfo numberFormat = Thread.CurrentThread.CurrentCulture.NumberFormat;
            return GetNumericFormatString(digits: digits,
                                          decimalDigits: decimalDigits,
                                          groupSizes: numberFormat.NumberGroupSizes,
                                          groupSeparator: numberFormat.NumberGroupSeparator);
        }

        /// <summary>
        /// Only the first group size is used, defaulting to 3 when the array is null, empty or
        /// starts at zero or below, so sizes {3, 2} still give uniform groups of 3.
        /// </summary>
        public static string GetNumericFormatString(int digits, int decimalDigits, int[] groupSizes, string groupSeparator)
        {
            int groupSize = 3;
            if (groupSizes != null &&
                groupSizes.Length > 0 &&
                groupSizes[0] > 0)
            {
                groupSize = groupSizes[0];
            }

            return GetNumericFormatString(digits: digits,
                                          decimalDigits: decimalDigits,
                                          groupSize: groupSize,
                                          groupSeparator: groupSeparator);
        }

        private static string GetNumericFormatString(int    digits,
                                                     int    decimalDigits,
                                                     int    groupSize,
                                                     string groupSeparator)
        {
            string returnValue = string.Empty;

            returnValue = GetIntegerFormatString(digits: digits,
                                                 groupSize: groupSize,
                                                 groupSeparator: groupSeparator);

            // Zero or a negative count leaves the pattern without a decimal point.
            if (decimalDigits > 0)
            {
                returnValue += ".";
                returnValue += new string('0', decimalDigits);
            }

            return returnValue;
        }

        /// <summary>
        /// Builds the pattern right to left over at least one full group plus one position, so a
        /// group comma always appears when grouping is on. Positions below digits become required
        /// "0", the rest optional "#", and the leftmost is always "#". With groupSize 3, digits 1
        /// gives "#,##0" and digits 5 gives "#00,000".
        /// </summary>
        private static string GetIntegerFormatString(int    digits,
                                                     int    groupSize, 
                                                     string groupSeparator)
        {
            string returnValue = string.Empty;

            int digitsInIntegerFormat = digits + 1;
            if (digitsInIntegerFormat < groupSize + 1)
            {
                digitsInIntegerFormat = groupSize + 1;
            }

            for (int i = 0; i < digitsInIntegerFormat; i++)
            {
                // The written comma is a literal; groupSeparator is only tested for being
                // non-empty, and an empty one drops grouping. groupSize must be positive for the
                // modulo, which every caller gets through the overload that defaults it to 3.
                if (!string.IsNullOrEmpty(groupSeparator) &&
                    i > 0 &&
                    i % groupSize == 0)
                {
                    returnValue = "," + returnValue;
                }
                if (i < digits && i < digitsInIntegerFormat - 1)
                {
                    returnValue = "0" + returnValue;
                }
                else
                {
                    returnValue = "#" + returnValue;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Parses everything after the first character; a bare letter or text that fails to parse
        /// both return -1.
        /// </summary>
        private static int GetFormatStringPrecision(string formatString)
        {
            Int32 precision = -1;
            if (formatString.Length > 1 && ConvertHelper.TryParse(formatString.Remove(0, 1),
                                                                  out precision))
            {
                return precision;
            }

            return -1;
        }

        public static string GetTimeSpanString(decimal totalNumberOfHours)
        {
            // The decimal hours become a TimeSpan first, so 1.5 formats as "01:30".
            return GetTimeSpanString(TimeSpan.FromHours(Convert.ToDouble(totalNumberOfHours)));
        }

        public static string GetTimeSpanString(TimeSpan timeSpan)
        {
            // Whole days are folded into the hours so they can exceed 24, and seconds are dropped
            // without rounding: 1 day, 2 hours, 5 minutes and 59 seconds gives "26:05".
            return string.Format("{0:D2}:{1:D2}", (timeSpan.Days * 24) + timeSpan.Hours, timeSpan.Minutes);
        }

        #endregion
    }
}
