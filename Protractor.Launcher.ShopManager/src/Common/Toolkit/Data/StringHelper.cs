using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace Protractor.Common.Toolkit.Data
{
    /// <summary>
    /// Provides additional string methods.
    /// </summary>
    public static class StringHelper
    {
        /// <summary>
        /// This is U+00A0, a space that HTML renderers do not wrap at or collapse.
        /// </summary>
        public const String NoBreakSpace = "\u00A0";

        /// <summary>
        /// \r\n is listed first so that a Windows line break counts as one break and not two.
        /// </summary>
        public static readonly Regex RegexNewLinePattern = new Regex("\\r\\n|\\r|\\n", RegexOptions.Compiled);

        #region Public Static Methods

        /// <summary>
        /// Truncates a string.
        /// Returns empty string on NULL
        /// </summary>
        /// <param name="value">Source string.</param>
        /// <param name="maximumLength">Length to truncate to.</param>
        /// <returns>Truncated string.</returns>
        public static string Truncate(string value, int maximumLength)
        {
            // This resolves to the StringExtension.Truncate extension, not to itself, because a
            // static method is never picked through instance-call syntax.
            return (value.Truncate(maximumLength) ?? string.Empty);
        }

        /// <summary>
        /// Gets the tail of a string.
        /// Returns empty string on NULL
        /// </summary>
        /// <param name="value">Source string.</param>
        /// <param name="maximumLength">Number of trailing characters to keep.</param>
        /// <returns>Tail of the string.</returns>
        public static string Tail(string value, int maximumLength)
        {
            // This delegates to the StringExtension.Tail extension, which already maps null to
            // empty. The ?? only guards the contract.
            return (value.Tail(maximumLength) ?? string.Empty);
        }

        /// <summary>
        /// Splits strings, removes empty entries using '|' as separator.
        /// </summary>
        /// <param name="source">Source.</param>
        /// <returns>String array.</returns>
        public static List<String> StringSplit(String source)
        {
            // The default form uses "|" and drops empty entries, so "A||B|" yields ["A", "B"].
            return StringSplit(source, "|", true);
        }

        /// <summary>
        /// Splits strings, removes empty entries using specified separator.
        /// </summary>
        /// <param name="source">Source.</param>
        /// <param name="separator">Separator.</param>
        /// <returns>String array.</returns>
        public static List<String> StringSplit(String source, String separator)
        {
            return StringSplit(source, separator, true);
        }

        /// <summary>
        /// Splits strings with '|' as separator.
        /// </summary>
        /// <param name="source">Source.</param>
        /// <param name="removeEmpty">True to remove empty entries.</param>
        /// <returns>String array.</returns>
        public static List<String> StringSplit(String source, Boolean removeEmpty)
        {
            // Pass removeEmpty false to keep positional fields; for example "A||B" then yields
            // ["A", "", "B"].
            return StringSplit(source, "|", removeEmpty);
        }

        /// <summary>
        /// Checks if a char is an Alpha Numeric character, a space or a backspace.
        /// </summary>
        /// <param name="data">Data to check.</param>
        /// <returns>True if the character is allowed otherwise false.</returns>
        public static Boolean IsAlphaNumeric(Char data)
        {
            String regEx = "^[a-zA-Z0-9 ]*$";
            // A value of 8 is the backspace character, accepted so that key handlers can still
            // delete. The regex alone matches only ASCII letters, digits and space.
            if (!Regex.IsMatch(data.ToString(), regEx) && (data != 8))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Splits strings with specified separator.
        /// </summary>
        /// <param name="source">Source.</param>
        /// <param name="separator">Separator.</param>
        /// <param name="removeEmpty">True to remove empty entries.</param>
        /// <returns>String array.</returns>
        public static List<String> StringSplit(String source, String separator, Boolean removeEmpty)
        {
            // A null or empty source returns an empty list, never null.
            List<String> result = new List<String>();
            StringSplitOptions options = StringSplitOptions.None;
            if (removeEmpty)
            {
                options = StringSplitOptions.RemoveEmptyEntries;
            }

            if (!String.IsNullOrEmpty(source))
            {
                // The separator is matched as a whole string, so a multi-character separator such
                // as "||" splits only on that exact pair.
                String[] oneFlag = source.Split(new String[] { separator }, options);
                result.AddRange(oneFlag);
            }

            return result;
        }

        /// <summary>
        /// Performs text swap. Dictionary Value can be optionally encoded.
        /// </summary>
        /// <param name="text">Message to start with.</param>
        /// <param name="mergeVariables">Replacement fields.</param>
        /// <param name="html">Enable HTML encoding for Dictionary Values.</param>
        /// <returns>Merged string.</returns>
        public static String TextMerge(this String text, Dictionary<String, String> mergeVariables, Boolean html = false)
        {
            // Copy original text
            String result = text;
            // Swap all fields
            foreach (KeyValuePair<String, String> field in mergeVariables)
            {
                // Replacements run in dictionary order on the growing result. A value that
                // contains another key can be replaced again by a later field.
                if (html)
                {
                    // Only the values are encoded. The template text itself is assumed to be HTML
                    // already.
                    result = result.Replace(field.Key, StringHelper.HtmlTextEncode(field.Value));
                }
                else
                {
                    result = result.Replace(field.Key, field.Value);
                }
            }
            // Return modified text
            return result;
        }

        /// <summary>
        /// Encodes format string.
        /// </summary>
        /// <param name="text">Text to encode.</param>
        /// <returns>Encoded format string.</returns>
        public static String FormatStringEncode(String text)
        {
            // Doubling the braces lets arbitrary text pass through String.Format literally; for
            // example "{0}" becomes "{{0}}".
            return text.Replace("{", "{{").Replace("}", "}}");
        }

        /// <summary>
        /// HTML encodes plain text.
        /// </summary>
        /// <param name="text">Text to encode.</param>
        /// <returns>Encoded string.</returns>
        public static String HtmlTextEncode(String text)
        {
            // Split lines
            String[] lines = text.Split(new String[] { Environment.NewLine, "\r", "\n" }, StringSplitOptions.None);

            // Encode lines
            StringBuilder textEncoded = new StringBuilder();
            // The break is emitted between lines, never after the last one, so "a\nb\n" gives
            // "a<br />b<br />" with a trailing empty line.
            for (Int32 step = 0; step < lines.Length; step++)
            {
                // Add BR
                if (step != 0)
                {
                    textEncoded.Append("<br />");
                }
                // Add HTML encoded line
                textEncoded.Append(HttpUtility.HtmlEncode(lines[step]));
            }

            return textEncoded.ToString();
        }

        /// <summary>
        /// Converts data to Hexadecimal string. 
        /// </summary>
        /// <param name="data">Data to convert.</param>
        /// <returns>Hexadecimal string.</returns>
        public static String HexToString(Byte[] data)
        {
            // BitConverter outputs "0A-FF", and removing the dashes gives "0AFF", which is
            // uppercase with two characters per byte.
            return BitConverter.ToString(data).Replace("-", String.Empty);
        }

        /// <summary>
        /// Converts Hexadecimal string to data.
        /// </summary>
        /// <param name="data">Data to convert.</param>
        /// <returns>Data.</returns>
        public static Byte[] StringToHex(String data)
        {
            // Integer division drops an odd trailing character; for example "ABC" decodes only
            // "AB" into one byte.
            Int32 length = data.Length / 2;
            Byte[] result = new Byte[length];

            for (Int32 step = 0; step < length; step++)
            {
                String hexSection = data.Substring(step * 2, 2);
                try
                {
                    result[step] = Convert.ToByte(hexSection, 16);
                }
                catch
                {
                    // A non-hex pair becomes a zero byte instead of failing, so the output length
                    // always equals length.
                    result[step] = 0x00;
                }
            }

            return result;
        }

        /// <summary>
        /// Determines if the current value matches the wildcard pattern given
        /// The comparison is always case-insensive.
        /// </summary>
        /// <param name="value">Source string.</param>
        /// <param name="pattern">Pattern to compare against. Use '*' to mean "any number of characters". 
        /// Use '?' to mean "any single character".
        /// Use '=' at the start of the string to use the remainder as a regular expression.</param>
        /// <returns>True if the string mtaches the pattern specified otherwise false.</returns>
        public static Boolean WildcardMatch(String value, String pattern)
        {
            // A leading "=" passes the remainder through as a raw regex, without the anchors or
            // wildcard translation.
            if (pattern.StartsWith("="))
            {
                pattern = pattern.Remove(0, 1);
            }
            else
            {
                // Replace the * with .* and ? with .
                pattern = Regex.Escape(pattern).Replace("\\*", "(.*)");
                // Only * and ? are translated. Other characters are escaped and match literally,
                // so "a*.txt" becomes "^a(.*)\.txt$" and the "." matches only a dot.
                pattern = pattern.Replace("\\?", "(.)");

                // Make the match very strict to the start
                pattern = "^" + pattern + "$";
            }

            // With Multiline set, ^ and $ match at line boundaries, so a multi-line value matches
            // if any single line fits the pattern.
            Regex regex = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            return regex.Match(value).Success;
        }

        /// <summary>
        /// Decodes a Base64 string.
        /// </summary>
        /// <param name="data">Encoded</param>
        /// <param name="bytes">Decoded.</param>
        /// <returns>True if the data is valid and decodes otherwise false.</returns>
        public static Boolean TryBase64Decode(this String data, out Byte[] bytes)
        {
            // bytes is null whenever the method returns false.
            bytes = null;
            // Base64 strings length must be multiple of 4
            if (String.IsNullOrEmpty(data) || (data.Length % 4 != 0))
            {
                // The length check rejects, for example, "QUJD=" (5 characters) cheaply before any
                // regex or decode work.
                return false;
            }
            // Check it's a legal Base64 string
            if (!Regex.IsMatch(data, "^[a-zA-Z0-9\\+/]*={0,3}$"))
            {
                return false;
            }
            // Perform decoding
            try
            {
                // FromBase64String can still reject strings that pass the regex, such as padding
                // inside an invalid group. The catch turns that into false.
                bytes = Convert.FromBase64String(data);
                return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Converts the unicode string to string that can be used as a filename.
        /// </summary>
        /// <param name="name">Name to convert.</param>
        /// <returns>Filename string.</returns>
        public static String CreateFileName(String name)
        {
            StringBuilder result = new StringBuilder();

            foreach (Char ch in name)
            {
                // ASCII letters, digits, '-' and '_' are kept. Everything else is either mapped to
                // '-' below or dropped silently.
                if (((ch >= '0') && (ch <= '9')) || ((ch >= 'a') && (ch <= 'z')) ||
                (((ch >= 'A') && (ch <= 'Z') || ((ch == '-') || (ch == '_')))))
                {
                    result.Append(ch);
                    continue;
                }
                else
                {
                    switch (ch)
                    {
                        case '/':
                        case '\\':
                        case '?':
                        case '%':
                        case '*':
                        case ':':
                        case '|':
                        // Dots become '-', so "a.b c" becomes "a-b-c". Non-ASCII letters, such as
                        // accented characters, are removed entirely.
                        case '.':
                        case ' ':
                            {
                                result.Append("-");
                                break;
                            }
                    }
                }
            }

            // This is a final pass using the OS invalid-character list. It only has an effect on
            // characters outside the whitelist, which are already filtered out here.
            return StringHelper.GetValidFileName(result.ToString(), "-");
        }

        /// <summary>
        /// Generates a random file name using a cryptographic randomizer (vs. a deterministic randomizer such as System.Random).
        /// </summary>
        /// <returns>Random file name.</returns>
        public static string GenerateRandomFileName()
        {
            // Allowed Filename 
            Char[] allowedFilename = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789".ToCharArray();

            // The cryptographic generator makes names unpredictable. Each name is 9 characters
            // from the 62 listed.
            using (RandomNumberGenerator Gen = RandomNumberGenerator.Create())
            {
                Char[] data = new Char[9];
                Byte[] buffer = new Byte[9];

                Gen.GetBytes(buffer);

                for (int x = 0; x < data.Length; x++)
                {
                    // The modulo maps each byte 0–255 onto the 62-character set; for example a
                    // byte of 200 gives index 200 % 62 = 14.
                    data[x] = allowedFilename[buffer[x] % allowedFilename.Length];
                }

                return new string(data);
            }
        }

        /// <summary>
        /// Converts any string to a valid file name.
        /// </summary>
        /// <param name="name">Name to convert.</param>
        /// <returns>Valid file name.</returns>
        public static String GetValidFileName(String name)
        {
            return GetValidFileName(name, " ");
        }

        /// <summary>
        /// Converts any string to a valid file name.
        /// Replaces characters that are not valid with speciified character.
        /// </summary>
        /// <param name="fileName">File name to convert.</param>
        /// <param name="replacementCharacter">Replacement character.</param>
        /// <returns>Valid file name.</returns>
        public static String GetValidFileName(String fileName, String replacementCharacter)
        {
            // The invalid set comes from the current OS and is escaped so it can sit inside a
            // regex character class.
            String invalidCharacters = Regex.Escape(new String(System.IO.Path.GetInvalidFileNameChars()));
            // The first alternative removes trailing dots (with any invalid characters before
            // them) and the second collapses each run of invalid characters; for example "report."
            // with "-" gives "report-".
            String regex = String.Format(@"([{0}]*\.+$)|([{0}]+)", invalidCharacters);
            return Regex.Replace(fileName, regex, replacementCharacter);
        }

        /// <summary>
        /// Calculates how many changes to the string are required to convert string1 to string2 based on Levenshtein algorithm.
        /// </summary>
        /// <see cref="http://en.wikipedia.org/wiki/Levenshtein_distance"/>
        /// <param name="source">First string.</param>
        /// <param name="target">Second string.</param>
        /// <returns>Number of changes required.</returns>
        public static Int32 GetLevenshteinDistance(String source, String target)
        {
            // Against an empty or null string, the distance is the other string's length, which is
            // the number of inserts needed.
            if (String.IsNullOrEmpty(source))
            {
                if (String.IsNullOrEmpty(target))
                {
                    return 0;
                }
                return target.Length;
            }

            if (String.IsNullOrEmpty(target))
            {
                return source.Length;
            }

            // The strings are swapped so that the shorter one drives the outer loop. The row width
            // then follows the longer one and memory stays at 2 × (m + 1).
            if (source.Length > target.Length)
            {
                var temp = target;
                target = source;
                source = temp;
            }

            var m = target.Length;
            var n = source.Length;
            // Only two rows are kept, alternating on i & 1. The final answer is in whichever row
            // was written last.
            var distance = new int[2, m + 1];

            for (int i = 1; i <= m; i++)
                distance[0, i] = i;

            int current = 0;

            for (int i = 1; i <= n; i++)
            {
                // Row i reuses the row from i - 2; previous is the other row. For example,
                // "kitten" against "sitting" gives 3.
                current = i & 1;
                distance[current, 0] = i;
                int previous = (current == 0) ? 1 : 0;
                for (int j = 1; j <= m; j++)
                {
                    int cost = (target[j - 1] == source[i - 1]) ? 0 : 1;
                    // The three terms are deletion, insertion and substitution (cost 0 when the
                    // characters are equal).
                    distance[current, j] = Math.Min(Math.Min(distance[previous, j] + 1, distance[current, j - 1] + 1), distance[previous, j - 1] + cost);
                }
            }

            // current holds the last row written because n is at least 1 here.
            return distance[current, m];
        }

        /// <summary>
        /// Note the argument order: the item comes first here, while the extension it calls takes
        /// the list first.
        /// </summary>
        public static Boolean IsItemInList(String item, String list, String separator = ",", Boolean ignoreCase = true)
        {
            return list.IsItemInList(item, separator, ignoreCase);
        }

        public static String AddItemToList(String item, String list, String separator = ",", Boolean ignoreCase = true)
        {
            return list.AddItemToList(item, separator, ignoreCase);
        }

        public static String RemoveItemFromList(String item, String list, String separator = ",", Boolean ignoreCase = true)
        {
            return list.RemoveItemFromList(item, separator, ignoreCase);
        }

        public static String GetActiveFlagResolved(String onFlag, String offFlag, String baseFlags, String flags)
        {
            return GetActiveFlagResolved(onFlag, offFlag, baseFlags, flags, String.Empty, false);
        }

        public static String GetActiveFlagResolved(String onFlag, String offFlag, String baseFlags, String flags, String defaultValue)
        {
            return GetActiveFlagResolved(onFlag, offFlag, baseFlags, flags, defaultValue, false);
        }

        /// <summary>
        /// The whole of flags is searched before baseFlags, so an explicit setting in flags always
        /// overrides the base. prioritizeOnFlag only decides which flag wins when both appear in
        /// the same list.
        /// </summary>
        public static String GetActiveFlagResolved(String onFlag, String offFlag, String baseFlags, String flags, String defaultValue, Boolean prioritizeOnFlag)
        {
            if (prioritizeOnFlag)
            {
                // Check on flag against available flags
                if (StringHelper.IsItemInList(onFlag, flags))
                {
                    return onFlag;
                }

                // Check off flag against available flags
                if (StringHelper.IsItemInList(offFlag, flags))
                {
                    return offFlag;
                }

                // Check on flag against base flags
                if (StringHelper.IsItemInList(onFlag, baseFlags))
                {
                    return onFlag;
                }

                // Check off flag against base flags
                if (StringHelper.IsItemInList(offFlag, baseFlags))
                {
                    return offFlag;
                }
            }
            // Prioritize off flag
            else
            {
                // Check off flag against available flags
                if (StringHelper.IsItemInList(offFlag, flags))
                {
                    return offFlag;
                }

                // Check on flag against available flags
                if (StringHelper.IsItemInList(onFlag, flags))
                {
                    return onFlag;
                }

                // Check off flag against base flags
                if (StringHelper.IsItemInList(offFlag, baseFlags))
                {
                    return offFlag;
                }

                // Check on flag against base flags
                if (StringHelper.IsItemInList(onFlag, baseFlags))
                {
                    return onFlag;
                }
            }
            // Return invalid value used as 'default'
            return defaultValue;
        }

        #endregion
    }
}
