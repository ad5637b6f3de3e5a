/*
 * Formats decimals and doubles as currency or fixed-point text using only as many decimals as the
 * value needs. Compares numbers within a tolerance, increments the trailing number in a sequence
 * code and spells whole numbers in English words. The formatting overloads fill in default digit
 * limits and a culture, then share one format-building helper per numeric type. The comparison
 * classes build their ordering tests on the tolerance-based IsEqual and IsNotEqual checks. The
 * word conversion splits a number into groups of three digits.
 */
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Protractor.Common.Toolkit.Data
{
    public static class NumericHelper
    {
        public static string FormatCurrency(decimal value)
        {
            // The default currency format always shows exactly two decimals.
            return FormatCurrency(value, 2, 2);
        }

        public static string FormatCurrency(decimal value, int maximumDecimalDigits)
        {
            // The minimum stays at 2 even when maximumDecimalDigits is smaller. In that case the
            // helper's loop does not run and two digits are shown.
            return FormatCurrency(value, 2, maximumDecimalDigits);
        }

        public static string FormatCurrency(decimal value, int maximumDecimalDigits, CultureInfo cultureInfo)
        {
            return FormatCurrency(value, 2, maximumDecimalDigits, cultureInfo);
        }

        public static string FormatCurrency(decimal value, int minimalDecimalDigits, int maximumDecimalDigits)
        {
            // Builds a writable copy of the current culture from its name and the user's settings.
            // The currency symbol is then copied from the current culture object itself, so a
            // symbol set on that object carries over.
            CultureInfo cultureInfo = new CultureInfo(CultureInfo.CurrentCulture.Name, true);
            cultureInfo.NumberFormat.CurrencySymbol = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
            return FormatCurrency(value, minimalDecimalDigits, maximumDecimalDigits, cultureInfo);
        }

        public static string FormatCurrency(decimal value, int minimalDecimalDigits, int maximumDecimalDigits, CultureInfo cultureInfo)
        {
            // The format becomes "c" followed by the chosen digit count, applied with the given
            // culture.
            string format = BuildNumericFormatForValue(value, "c", minimalDecimalDigits, maximumDecimalDigits);
            return value.ToString(format, cultureInfo);
        }

        public static string FormatNumber(decimal value)
        {
            // Defaults allow 0 to 2 decimals: 3 gives "3", 3.5 gives "3.5" and 3.456 gives "3.46".
            return FormatNumber(value, 0, 2);
        }

        public static string FormatNumber(decimal value, int maximumDecimalDigits)
        {
            return FormatNumber(value, 0, maximumDecimalDigits);
        }

        public static string FormatNumber(decimal value, int minimalDecimalDigits, int maximumDecimalDigits)
        {
            CultureInfo cultureInfo = new CultureInfo(CultureInfo.CurrentCulture.Name, true);
            return FormatNumber(value, minimalDecimalDigits, maximumDecimalDigits, cultureInfo);
        }

        public static string FormatNumber(decimal value, int minimalDecimalDigits, int maximumDecimalDigits, CultureInfo cultureInfo)
        {
            // "f" is fixed-point without group separators, so 12345.5 prints as "12345.5" under
            // the invariant culture.
            string format = BuildNumericFormatForValue(value, "f", minimalDecimalDigits, maximumDecimalDigits);
            return value.ToString(format, cultureInfo);
        }

        public static string FormatNumber(double value)
        {
            return FormatNumber(value, 0, 2);
        }

        public static string FormatNumber(double value, int maximumDecimalDigits)
        {
            return FormatNumber(value, 0, maximumDecimalDigits);
        }

        public static string FormatNumber(double value, int minimalDecimalDigits, int maximumDecimalDigits)
        {
            CultureInfo cultureInfo = new CultureInfo(CultureInfo.CurrentCulture.Name, true);
            return FormatNumber(value, minimalDecimalDigits, maximumDecimalDigits, cultureInfo);
        }

        public static string FormatNumber(double value, int minimalDecimalDigits, int maximumDecimalDigits, CultureInfo cultureInfo)
        {
            string format = BuildNumericFormatForValue(value, "f", minimalDecimalDigits, maximumDecimalDigits);
            return value.ToString(format, cultureInfo);
        }

        public static class DoubleNumber
        {
            public static bool IsEqual(double a, double b, double epsilon)
            {
                // Exact equality is checked first so that infinities of the same sign compare
                // equal, even though their difference is NaN. The sign of epsilon is ignored.
                if (a == b)
                {
                    return true;
                }
                else if (Math.Abs(a - b) < Math.Abs(epsilon))
                {
                    return true;
                }

                return false;
            }

            public static bool IsNotEqual(double a, double b, double epsilon)
            {
                // This is the complement of IsEqual except for NaN, where the difference check
                // fails and both methods return false.
                if (a != b && Math.Abs(a - b) >= Math.Abs(epsilon))
                {
                    return true;
                }

                return false;
            }

            public static bool LessEqual(double a, double b, double epsilon)
            {
                // A pair within tolerance counts as equal before ordering is tested. With epsilon
                // 0.01, LessEqual(1.005, 1.0) is true and GreaterThan(1.005, 1.0) is false.
                return IsEqual(a, b, epsilon) || a < b;
            }

            public static bool GreaterEqual(double a, double b, double epsilon)
            {
                return IsEqual(a, b, epsilon) || a > b;
            }

            public static bool LessThan(double a, double b, double epsilon)
            {
                return IsNotEqual(a, b, epsilon) && a < b;
            }

            public static bool GreaterThan(double a, double b, double epsilon)
            {
                return IsNotEqual(a, b, epsilon) && a > b;
            }
        }

        public static class DecimalNumber
        {
            public static bool IsEqual(decimal a, decimal b, decimal epsilon)
            {
                if (a == b)
                {
                    return true;
                }
                else if (Math.Abs(a - b) < Math.Abs(epsilon))
                {
                    return true;
                }

                return false;
            }

            public static bool IsNotEqual(decimal a, decimal b, decimal epsilon)
            {
                if (a != b && Math.Abs(a - b) >= Math.Abs(epsilon))
                {
                    return true;
                }

                return false;
            }

            public static bool LessEqual(decimal a, decimal b, decimal epsilon)
            {
                return IsEqual(a, b, epsilon) || a < b;
            }

            public static bool GreaterEqual(decimal a, decimal b, decimal epsilon)
            {
                return IsEqual(a, b, epsilon) || a > b;
            }

            public static bool LessThan(decimal a, decimal b, decimal epsilon)
            {
                return IsNotEqual(a, b, epsilon) && a < b;
            }

            public static bool GreaterThan(decimal a, decimal b, decimal epsilon)
            {
                return IsNotEqual(a, b, epsilon) && a > b;
            }
        }

        public static class Money
        {
            /// <summary>
            /// Differences under one hundredth count as equal, and exactly 0.01 apart does not.
            /// IsEqual(10.005, 10.00) is true and GreaterThan(10.01, 10.00) is true.
            /// </summary>
            private const decimal epsilon = 0.01M;

            public static bool IsEqual(decimal a, decimal b)
            {
                return DecimalNumber.IsEqual(a, b, epsilon);
            }

            public static bool IsNotEqual(decimal a, decimal b)
            {
                return DecimalNumber.IsNotEqual(a, b, epsilon);
            }

            public static bool LessEqual(decimal a, decimal b)
            {
                return DecimalNumber.IsEqual(a, b, epsilon) || a < b;
            }

            public static bool GreaterEqual(decimal a, decimal b)
            {
                return DecimalNumber.IsEqual(a, b, epsilon) || a > b;
            }

            public static bool LessThan(decimal a, decimal b)
            {
                return DecimalNumber.IsNotEqual(a, b, epsilon) && a < b;
            }

            public static bool GreaterThan(decimal a, decimal b)
            {
                return DecimalNumber.IsNotEqual(a, b, epsilon) && a > b;
            }
        }

        /// <summary>
        /// Constructs the appropriate format string for this value - adjusts the format
        /// according to how many decimal digits are required.
        /// </summary>
        private static string BuildNumericFormatForValue(decimal value, string baseFormatString, int minimalDecimalDigits, int maximumDecimalDigits)
        {
            // Walks from the most digits down. The first count where rounding changes the value
            // means the value needs one more digit than that, capped at the maximum. With min 0
            // and max 2: 1.25 is unchanged at 2 digits but rounds to 1.2 at 1, giving "f2". 1.5
            // first changes at 0 digits (to 2), giving "f1". 1.234 already changes at 2, so 3 is
            // capped to "f2". 3 never changes and falls through to "f0".
            for (int counter = maximumDecimalDigits; counter >= minimalDecimalDigits; counter--)
            {
                if (!(Math.Round(value, counter) == value))
                {
                    int numDigits = counter + 1;
                    if (numDigits > maximumDecimalDigits)
                    {
                        numDigits = maximumDecimalDigits;
                    }
                    return string.Format("{0}{1}", baseFormatString, numDigits.ToString());
                }
            }

            // If we couldn't find the required number of digits, just go with the minimum decimal digits
            return string.Format("{0}{1}", baseFormatString, minimalDecimalDigits.ToString());
        }

        /// <summary>
        /// Constructs the appropriate format string for this value - adjusts the format
        /// according to how many decimal digits are required.
        /// </summary>
        private static string BuildNumericFormatForValue(double value, string baseFormatString, int minimalDecimalDigits, int maximumDecimalDigits)
        {
            // Double.Epsilon is the smallest positive double, so this is effectively exact
            // equality. 0.1 counts as one decimal because Math.Round(0.1, 1) returns the same
            // double.
            for (int counter = maximumDecimalDigits; counter >= minimalDecimalDigits; counter--)
            {
                if (!(Math.Abs(Math.Round(value, counter) - value) < Double.Epsilon))
                {
                    int numDigits = counter + 1;
                    if (numDigits > maximumDecimalDigits)
                    {
                        numDigits = maximumDecimalDigits;
                    }
                    return string.Format("{0}{1}", baseFormatString, numDigits.ToString());
                }
            }

            // If we couldn't find the required number of digits, just go with the minimum decimal digits
            return string.Format("{0}{1}", baseFormatString, minimalDecimalDigits.ToString());
        }

        public static string GetNextSequenceNumber(string currentSequenceNumber)
        {
            // Null or empty input, and text containing no digit, restart the sequence at "1".
            if (string.IsNullOrEmpty(currentSequenceNumber))
            {
                return "1";
            }

            // RightToLeft matching with a digit-free suffix makes Digits the whole last run of
            // digits. "INV-0099" splits into "INV-", "0099" and "", and "A7b" into "A", "7" and
            // "b".
            Regex expression = new Regex(@"^(?<Prefix>.*)(?<Digits>\d+)(?<Suffix>\D*)$", RegexOptions.ExplicitCapture | RegexOptions.Singleline | RegexOptions.RightToLeft);
            Match match = expression.Match(currentSequenceNumber);

            if (match.Success)
            {
                decimal numericValue = 0;
                // The digits are parsed and printed again, so leading zeros are lost: "INV-0099"
                // becomes "INV-100" and "007" becomes "8".
                if (decimal.TryParse(match.Groups["Digits"].Value, out numericValue))
                {
                    numericValue++;

                    // Empty separators make each Append a plain concatenation.
                    StringConcatenator data = new StringConcatenator();

                    if (!string.IsNullOrEmpty(match.Groups["Prefix"].Value))
                    {
                        data.Append("", match.Groups["Prefix"].Value);
                    }

                    data.Append("", numericValue.ToString().Trim());

                    if (!string.IsNullOrEmpty(match.Groups["Suffix"].Value))
                    {
                        data.Append("", match.Groups["Suffix"].Value);
                    }

                    return data.ToString();
                }
            }

            return "1";
        }

        public static string NumberToText(decimal number)
        {
            return NumberToText(number, false);
        }

        public static string NumberToText(decimal number, bool shortened)
        {
            if (number < decimal.Zero)
            {
                throw new ArgumentOutOfRangeException("Negative numbers are not supported!");
            }

            // The whole part is spelled out, and the fraction is truncated, not rounded, to
            // hundredths as "N/100". 12.345 gives "Twelve 34/100", 0.5 gives "Zero 50/100" and
            // 2.00 gives "Two". Convert.ToInt32 throws OverflowException above int.MaxValue.
            int wholeNumberPart = Convert.ToInt32(decimal.Floor(number));
            int decimalPart = Convert.ToInt32(decimal.Floor((number - wholeNumberPart) * 100M));

            string wholeNumberName = NumberToText(wholeNumberPart, shortened);

            if (decimalPart > 0)
            {
                if (wholeNumberName.Length > 0)
                {
                    wholeNumberName += " ";
                }

                wholeNumberName += string.Format("{0}/100", decimalPart);
            }

            return wholeNumberName;
        }

        public static string NumberToText(int number)
        {
            return NumberToText(number, false);
        }

        public static string NumberToText(int number, bool shortened)
        {
            // Index 0 of powers holds the hundred word, and indexes 1 to 3 hold the group words
            // that match the group positions used below.
            string[] ones = new string[] { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
            string[] tens = new string[] { "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
            string[] powers = new string[] { "Hundred", "Thousand", "Million", "Billion" };
            string[] powersShortened = new string[] { "Hndrd", "Thsnd", "Miln", "Biln" };
            return NumberToText(number, ones, tens, powers, powersShortened, shortened);
        }

        public static string NumberToText(int number, string[] ones, string[] tens, string[] powers, string[] powersShortened, bool shortened)
        {
            StringBuilder data = new StringBuilder();

            if (number < 0)
            {
                throw new ArgumentOutOfRangeException("Negative numbers are not supported!");
            }

            // Only the tables that the chosen mode reads are checked; shortened output writes
            // digits and needs only powersShortened.
            if (!shortened && ones.Length < 20)
            {
                throw new ArgumentException("Invalid mapping for ones!");
            }

            if (!shortened && tens.Length < 8)
            {
                throw new ArgumentException("Invalid mapping for tens!");
            }

            if (!shortened && powers.Length < 3)
            {
                throw new ArgumentException("Invalid mapping for powers!");
            }

            if (shortened && powersShortened.Length < 3)
            {
                throw new ArgumentException("Invalid mapping for powersShortened!");
            }

            // Zero is handled here because the group loop would produce no words for it.
            if (number == 0)
            {
                if (shortened)
                {
                    return "0";
                }

                return ones[0];
            }

            int[] parts = new int[4];

            int counter = 0;

            int workingNumber = number;

            // Splits the number into base-1000 groups, least significant first: 1,005 becomes
            // parts [5, 1, 0, 0].
            while (workingNumber > 0)
            {
                if (counter >= 4)
                {
                    throw new ArgumentOutOfRangeException("Number exceeded supported range!");
                }

                parts[counter] = workingNumber % 1000;
                workingNumber = workingNumber / 1000;
                counter++;
            }

            // Groups are written from the most significant down. All-zero groups add nothing, so
            // 1,005 reads "One Thousand Five".
            for
                (int n = parts.Length - 1;
                n >= 0;
                n--)
            {
                int value = parts[n];

                if (shortened)
                {
                    if (value >= 100)
                    {
                        int hundreds = (value / 100);
                        data.Append(hundreds.ToString().Trim() + " " + powersShortened[0] + " ");
                        value %= 100;

                        // A group that is an exact multiple of 100 gets its group word here,
                        // because the later check sees value 0. 300,000 gives "Three Hundred
                        // Thousand".
                        if (value == 0 && n > 0)
                        {
                            data.Append(powersShortened[n] + " ");
                        }
                    }

                    if (value > 0)
                    {
                        // Shortened mode writes digits, so 1,234 gives "1 Thsnd 2 Hndrd 34".
                        data.Append(value.ToString() + " ");
                    }

                    if (value != 0 && n > 0)
                    {
                        data.Append(powersShortened[n] + " ");
                    }
                }
                else
                {
                    if (value >= 100)
                    {
                        int hundreds = (value / 100);
                        data.Append(ones[hundreds] + " " + powers[0] + " ");
                        value %= 100;

                        if (value == 0 && n > 0)
                        {
                            data.Append(powers[n] + " ");
                        }
                    }

                    if (value >= 20)
                    {
                        // Values 20 to 99 use tens[(value / 10) - 2], so 47 gives "Forty Seven";
                        // values 1 to 19 come straight from ones.
                        if ((value % 10) != 0)
                        {
                            data.Append(tens[(value / 10) - 2] + " " + ones[(value % 10)] + " ");
                        }
                        else
                        {
                            data.Append(tens[(value / 10) - 2] + " ");
                        }
                    }
                    else if (value > 0)
                    {
                        data.Append(ones[value] + " ");
                    }

                    if (value != 0 && n > 0)
                    {
                        data.Append(powers[n] + " ");
                    }
                }
            }

            // Every piece ends with a space, so Trim removes the last one.
            return data.ToString().Trim();
        }
    }
}
