using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Protractor.Common.Toolkit.Data
{
    public static class StringExtension
    {
        /// <summary>
        /// Fixes mixed line breaks so that they are uniformly defined by specified parameter.
        /// By default line breaks are specified using \r\n (First replacing them to \n then the default parameter value).
        /// </summary>
        /// <param name="data">Data to fix.</param>
        /// <param name="lineBreak">String to represent line break.</param>
        /// <returns>Data with fixed line breaks.</returns>
        public static String FixLineBreak(this String data, String lineBreak = "\r\n")
        {
            // \r\n is collapsed first so that it is not turned into two breaks by the lone "\r"
            // replacement.
            return data.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", lineBreak);
        }

        /// <summary>
        /// Truncates the string to a specified length.
        /// </summary>
        /// <param name="value">Source string.</param>
        /// <param name="maximumLength">Length to truncate to.</param>
        /// <returns>Truncated string.</returns>
        public static string Truncate(this string value, int maximumLength)
        {
            // A null value or a non-positive length always yields an empty string, never null.
            if (String.IsNullOrEmpty(value) || maximumLength <= 0)
            {
                return String.Empty;
            }

            if (value.Length <= maximumLength)
            {
                return value;
            }

            // The result is cut at UTF-16 code units, so a surrogate pair at the boundary can be
            // split.
            return value.Substring(0, maximumLength);
        }

        public static string Tail(this string value, int maximumLength)
        {
            if (String.IsNullOrEmpty(value) || maximumLength <= 0)
            {
                return String.Empty;
            }

            if (value.Length <= maximumLength)
            {
                return value;
            }

            // This keeps the last maximumLength characters; for example Tail("ABCDEF", 2) gives
            // "EF".
            return value.Substring(value.Length - maximumLength, maximumLength);
        }

        /// <summary>
        /// Returns a fixed length string.
        /// </summary>
        /// <param name="value">Source string.</param>
        /// <param name="length">Required length.</param>
        /// <param name="paddingCharacter">Character used for padding.</param>
        /// <param name="padLeft">True to pad on the left otherwise on the right.</param>
        /// <returns>Fixed length string.</returns>
        public static String GetFixedLengthString(this String value, Int32 length, Char paddingCharacter = ' ', Boolean padLeft = false)
        {
            // Truncate never returns null, so data is always non-null; a null value becomes an
            // all-padding string.
            String data = value.Truncate(length) ?? String.Empty;

            // Adjust length
            if (data.Length < length)
            {
                if (padLeft)
                {
                    // Padding on the left right-aligns the value; for example "42" with length 5
                    // and '0' gives "00042".
                    data = data.PadLeft(length, paddingCharacter);
                }
                else
                {
                    data = data.PadRight(length, paddingCharacter);
                }
            }

            // Return adjusted string
            return data;
        }

        /// <summary>
        /// Converts the character at the beginning of each word to upper case and the remainder is lower case.
        /// </summary>
        /// <param name="value">Source value.</param>
        /// <returns>Title cased value.</returns>
        public static String ToTitleCase(this String value)
        {
            // "this is a string, really".ToTitleCase() ===> "This Is A String, Really"

            // lower case required because ToTitleCase will not convert an all upper case strings (assuming they are abbreviations)
            return System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(value.ToLower());
        }

        /// <summary>
        /// Appends an additional string to the existing value, using the separator when the existing
        /// value is not empty.
        /// </summary>
        /// <param name="existingValue">Existing value.</param>
        /// <param name="value">Value to append.</param>
        /// <param name="separator">Optional separator string.</param>
        /// <returns>Updated string.</returns>
        public static String Append(this String existingValue, String value, String separator = "")
        {
            // Validate additional string
            if (String.IsNullOrEmpty(value))
            {
                // When nothing is appended, null existing input still comes back as an empty
                // string.
                return (existingValue ?? String.Empty);
            }

            // Perform additon
            if ((existingValue?.Length > 0))
            {
                if (!String.IsNullOrEmpty(separator))
                {
                    // The separator is added only between two non-empty parts, so lists built this
                    // way never start with a separator.
                    return (existingValue + separator + value);
                }
                return (existingValue + value);
            }
            // Just apply string
            else
            {
                return (value ?? String.Empty);
            }
        }

        /// <summary>
        /// Converts a valid string to a masked version.
        /// </summary>
        /// <param name="value">Value to convert.</param>
        /// <param name="unmaskedLength">Number of unmasked characters.</param>
        /// <param name="maskCharacter">Mask character.</param>
        /// <param name="fromLeft">True to start masking from left otherwise false.</param>
        /// <returns>Masked value.</returns>
        public static String MaskString(this String value, Int32 unmaskedLength, Char maskCharacter = 'X', Boolean fromLeft = true)
        {
            // An empty input gives an empty output whatever the mask settings are.
            if (String.IsNullOrEmpty(value))
            {
                return String.Empty;
            }

            if (unmaskedLength <= 0)
            {
                // A non-positive unmaskedLength returns the value unmasked; it does not mask
                // everything.
                return value;
            }

            if (fromLeft)
            {
                // This keeps the tail and masks the front; for example "1234567890" with 4 gives
                // "XXXXXX7890".
                return value.Tail(unmaskedLength).GetFixedLengthString(value.Length, maskCharacter, true);
            }

            // This keeps the head and masks the rest; for example "1234567890" with 4 gives
            // "1234XXXXXX".
            return value.Truncate(unmaskedLength).GetFixedLengthString(value.Length, maskCharacter, false);
        }

        public static String StripHtmlTags(this String value)
        {
            // The lazy match removes the shortest run from '<' to '>', and (.|\n) lets a tag span
            // newlines.
            return Regex.Replace(value, "<(.|\n)+?>", String.Empty);
        }

        /// <summary>
        /// Gets string lines.
        /// </summary>
        /// <param name="value">Source value.</param>
        /// <param name="maximumLines">Maximum number of lines to return.</param>
        /// <returns>Lines of text.</returns>
        public static String GetLines(this String value, Int32 maximumLines)
        {
            // Split lines
            String[] lines = value.Split(new String[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
            // Create lines
            StringBuilder linesBuilder = new StringBuilder();
            // step counts the lines taken, so maximumLines of 0 or less returns an empty string.
            Int32 step = 0;
            foreach (String line in lines)
            {
                // Stop at the maximum number of lines
                if (step >= maximumLines)
                {
                    break;
                }

                // Add break
                if (linesBuilder.Length > 0)
                {
                    // Output breaks are always Environment.NewLine, whatever breaks the input
                    // used.
                    linesBuilder.Append(Environment.NewLine);
                }

                // Add content
                linesBuilder.Append(line);
                step++;
            }
            // Return truncated data
            return linesBuilder.ToString();
        }

        /// <summary>
        /// Determines if the current value matches the wildcard pattern given
        /// The comparison is always case-insensive.
        /// </summary>
        /// <param name="pattern">Pattern to compare against. Use '*' to mean "any number of characters". 
        /// Use '?' to mean "any single character".
        /// Use '=' at the start of the string to use the remainder as a regular expression.</param>
        /// <returns>True if the string mtaches the pattern specified otherwise false.</returns>
        public static Boolean WildcardMatch(this String value, String pattern)
        {
            // This duplicates StringHelper.WildcardMatch, so the two must be changed together to
            // stay consistent.
            if (pattern.StartsWith("="))
            {
                pattern = pattern.Remove(0, 1);
            }
            else
            {
                // Replace the * with .* and ? with .
                pattern = Regex.Escape(pattern);
                pattern = pattern.Replace("\\*", "(.*)");
                pattern = pattern.Replace("\\?", "(.)");

                // Make the match very strict to the start
                pattern = "^" + pattern + "$";
            }

            Regex regex = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            return regex.Match(value).Success;
        }

        /// <summary>
        /// Determines if the listed item is present in a list.
        /// </summary>
        /// <param name="list">List of flags.</param>
        /// <param name="item">Item to validate.</param>
        /// <param name="separator">Item separator.</param>
        /// <param name="ignoreCase">True to ignore case otherwise false.</param>
        /// <returns>True if item is present otherwise false.</returns>
        public static Boolean IsItemInList(this String list, String item, String separator = ",", Boolean ignoreCase = true)
        {
            // Validate source
            if (item == null)
            {
                // A null item is never found, but a null list is treated as empty rather than
                // throwing.
                return false;
            }

            if (String.IsNullOrEmpty(separator))
            {
                // The separator check follows the item check, so a null item returns false even
                // with an invalid separator.
                throw new ArgumentException("Invalid separator!");
            }

            list = list ?? String.Empty;

            // Check each item
            return list.Split(new String[] { separator }, StringSplitOptions.RemoveEmptyEntries)
                    .Any(x => x.Trim().Equals(item.Trim(), ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
        }

        /// <summary>
        /// Adds the item to the list if it is not already present.
        /// </summary>
        /// <param name="list">List of flags.</param>
        /// <param name="item">Item to validate.</param>
        /// <param name="separator">Item separator.</param>
        /// <param name="ignoreCase">True to ignore case otherwise false.</param>
        /// <returns>Updated list.</returns>
        public static String AddItemToList(this String list, String item, String separator = ",", Boolean ignoreCase = true)
        {
            // Validate if item already appears in the list
            if (list.IsItemInList(item, separator, ignoreCase))
            {
                // If the item is already present, the list is returned untouched, including its
                // original spacing and case.
                return list;
            }

            // Append item to the list and return
            return list.Append(item, separator);
        }

        /// <summary>
        /// Removes the item from the list if it is already present.
        /// </summary>
        /// <param name="list">List of flags.</param>
        /// <param name="item">Item to validate.</param>
        /// <param name="separator">Item separator.</param>
        /// <param name="ignoreCase">True to ignore case otherwise false.</param>
        /// <returns>Updated list.</returns>
        public static String RemoveItemFromList(this String list, String item, String separator = ",", Boolean ignoreCase = true)
        {
            // Validate source
            if (String.IsNullOrEmpty(separator))
            {
                // Throw exception
                throw new ArgumentException("Invalid separator!");
            }

            if (String.IsNullOrEmpty(list))
            {
                return String.Empty;
            }

            if (String.IsNullOrEmpty(item))
            {
                // An empty item leaves the list unchanged, spacing included. Only the removal path
                // below rebuilds it.
                return list;
            }

            // Remove matching flag
            var items = list.Split(new String[] { separator }, StringSplitOptions.RemoveEmptyEntries);
            // Join list and select distinct items, select items that don't match
            return string.Join(separator, items.Where(x => String.Compare(item.Trim(), x.Trim(), ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal) != 0).Distinct());
        }
    }
}
