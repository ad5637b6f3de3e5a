/*
 * Static string helpers: wrappers over the StringExtension methods that take the item first,
 * splitting into lists, merging placeholders with optional HTML encoding, hex and Base64
 * conversion, cleaning file names, Levenshtein distance and resolving on/off flags.
 * GetActiveFlagResolved is built on the list wrappers, so it inherits their comma separator,
 * trimming and case-insensitive comparison. CreateFileName filters characters itself and then
 * passes the result through GetValidFileName.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace Protractor.Common.Toolkit.Data
{
  public static class StringHelper
  {
    public const string NoBreakSpace = "\u00A0"; // &nbsp;

    public static string Truncate(string value, int maximumLength)
    {
      return value.Truncate(maximumLength) ?? string.Empty;
    }

    public static string Tail(string value, int maximumLength)
    {
      return value.Tail(maximumLength) ?? string.Empty;
    }

    /// <summary>
    /// With no separator given, the split uses "|" and drops empty entries.
    /// </summary>
    public static List<string> StringSplit(string source)
    {
      return StringSplit(source, "|"); // default back to |
    }

    public static List<string> StringSplit(string source, string separator)
    {
      return StringSplit(source, separator, true);
    }

    public static List<string> StringSplit(string source, bool removeEmpty)
    {
      return StringSplit(source, "|", removeEmpty); // default back to |
    }

    public static List<string> StringSplit(string source, string separator, bool removeEmpty)
    {
      List<string> result = new List<string>();
      StringSplitOptions stringSplitOptions = StringSplitOptions.None;

      if (removeEmpty)
      {
        stringSplitOptions = StringSplitOptions.RemoveEmptyEntries;
      }

      // A null or empty source gives an empty list rather than one empty element. Example: "a||b"
      // keeps ["a", "", "b"] only when removeEmpty is false.
      if (!string.IsNullOrEmpty(source))
      {
        string[] splittedArray = source.Split(new string[] { separator }, stringSplitOptions);
        result.AddRange(splittedArray);
      }

      return result;
    }

    public static string TextMerge(this string text, Dictionary<string, string> mergeVariables, bool html = false)
    {
      string mergeText = text;
      // Replacements run one after another on the growing result, so text inserted for one key is
      // searched again for every key applied after it. In HTML mode only the values are encoded,
      // not the keys.
      foreach (var item in mergeVariables)
      {
        if (html)
        {
          mergeText = mergeText.Replace(item.Key, HtmlTextEncode(item.Value));
        }
        else
        {
          mergeText = mergeText.Replace(item.Key, item.Value);
        }
      }

      return mergeText;
    }

    public static string FormatStringEncode(string text)
    {
      // Doubling the braces makes string.Format print them literally: "{0}" becomes "{{0}}".
      return text.Replace("{", "{{").Replace("}", "}}");
    }

    /// <summary>
    /// Convert a plaintext string to text that can be displayed in an HTML page, line breaks become HTML line breaks
    /// </summary>
    /// <param name="text"></param>
    /// <returns></returns>
    public static string HtmlTextEncode(string text)
    {
      // Environment.NewLine is listed first so that, where it is \r\n, a CRLF is taken as one
      // break rather than two. Example: "a<b\nc" becomes "a&lt;b<br />c".
      string[] lines = text.Split(new string[] { Environment.NewLine, "\r", "\n" }, StringSplitOptions.None);
      StringBuilder encodedText = new StringBuilder();
      for (int index = 0; index < lines.Length; index++)
      {
        if (index != 0)
        {
          encodedText.Append("<br />");
        }
        encodedText.Append(HttpUtility.HtmlEncode(lines[index]));
      }
      return encodedText.ToString();
    }

    public static string HexToString(byte[] data)
    {
      // Produces uppercase hex with no separators: { 0x0A, 0xFF } becomes "0AFF".
      return BitConverter.ToString(data).Replace("-", string.Empty);
    }

    public static byte[] StringToHex(string data)
    {
      // Pairs are read from the start and an odd trailing character is ignored, so "0AF" gives the
      // single byte 0x0A. A pair that is not valid hex becomes 0 instead of throwing.
      int length = data.Length / 2;
      byte[] results = new byte[length];
      for (int index = 0; index < length; index++)
      {
        string hexValue = data.Substring(index * 2, 2);
        try
        {
          results[index] = Convert.ToByte(hexValue, 16);
        }
        catch
        {
          results[index] = 0;
        }
      }
      return results;
    }

    /// <summary>
    /// Replace * with (.*), ? with (.), then find a match using the wildcard
    /// </summary>
    /// <param name="value"></param>
    /// <param name="pattern"></param>
    /// <returns></returns>
    public static bool WildcardMatch(string value, string pattern)
    {
      // A leading "=" passes the remainder to Regex unchanged as a raw pattern. Otherwise, only *
      // and ? are translated, and other characters, such as "." or "+", are escaped and match
      // literally.
      if (pattern.StartsWith("="))
      {
        pattern = pattern.Remove(0, 1);
      }
      else
      {
        pattern = Regex.Escape(pattern);
        pattern = pattern.Replace("\\*", "(.*)");
        pattern = pattern.Replace("\\?", "(.)");
        pattern = "^" + pattern + "$";
      }

      Regex regex = new Regex(pattern, RegexOptions.Multiline | RegexOptions.IgnoreCase);
      return regex.Match(value).Success;
    }

    public static bool TryBase64Decode(this string data, out byte[] bytes)
    {
      bytes = null;

      // The cheap checks run first. A valid Base64 string has a length divisible by four, so "abc"
      // is rejected without calling the decoder. The regex allows only the standard alphabet plus
      // trailing '=' padding.
      if (string.IsNullOrEmpty(data) || ((data.Length % 4) != 0))
      {
        return false;
      }

      if (!Regex.IsMatch(data, @"^[a-zA-Z0-9\+/]*={0,3}$", RegexOptions.None))
      {
        return false;
      }

      // A string that passes the checks can still fail to decode; any exception leaves bytes null
      // and returns false.
      try
      {
        bytes = Convert.FromBase64String(data);
        return true;
      }
      catch
      {

      }

      return false;
    }

    public static string CreateFileName(string name)
    {
      StringBuilder fileName = new StringBuilder();

      foreach (char character in name)
      {
        // ASCII letters, digits, '-' and '_' are kept, the listed separators plus '.' and space
        // become '-', and every other character is dropped. Example: "My File.txt" becomes
        // "My-File-txt".
        if (((character >= '0') && (character <= '9')) || ((character >= 'a') && (character <= 'z')) || ((character >= 'A') && (character <= 'Z')) || (character == '-') || (character == '_'))
        {
          fileName.Append(character);
        }
        else if (character == '\\' || character == '/' || character == '?' || character == '%' || character == '*' || character == ':' || character == '|' || character == '.' || character == ' ')
        {
          fileName.Append("-");
        }
      }

      return GetValidFileName(fileName.ToString(), "-");
    }

    public static string GetValidFileName(string name)
    {
      return GetValidFileName(name, " ");
    }
    public static string GetValidFileName(string fileName, string replacementCharacter)
    {
      string invlidFileNameChars = Regex.Escape(new string(Path.GetInvalidFileNameChars()));
      // The first alternative takes trailing dots at the end of the name, together with any
      // invalid characters before them. The second takes each run of invalid characters. Each
      // match becomes one replacement, so with the default "name..." becomes "name ".
      string invlidFileNameRegex = string.Format(@"([{0}]*\.+$)|([{0}]+)", invlidFileNameChars);
      return Regex.Replace(fileName, invlidFileNameRegex, replacementCharacter);
    }

    /// <summary>
    /// Matches any of the three break styles, with \r\n tried first so that a CRLF counts as one
    /// break.
    /// </summary>
    public static readonly Regex RegexNewLinePattern = new Regex(@"\r\n|\r|\n", RegexOptions.Compiled);

    public static int GetLevenshteinDistance(string source, string target)
    {
      if (string.IsNullOrEmpty(source))
      {
        if (string.IsNullOrEmpty(target))
        {
          return 0;
        }
        return target.Length;
      }

      if (string.IsNullOrEmpty(target))
      {
        return source.Length;
      }

      // After the swap, target is the longer string, so each of the two rows holds m + 1 cells.
      if (source.Length > target.Length)
      {
        var temporary = target;
        target = source;
        source = temporary;
      }

      var m = target.Length;
      var n = source.Length;
      var distance = new int[2, m + 1];

      // Initialize the distance 'matrix'
      for (var j = 1; j <= m; j++) distance[0, j] = j;

      var currentRow = 0;
      for (var i = 1; i <= n; ++i)
      {
        // Only two rows are kept: i & 1 alternates between rows 0 and 1, and previousRow is the
        // other one. Row 0 starts out holding 0..m for the empty prefix. Each cell takes the
        // cheapest of deletion, insertion or substitution, with cost 0 on equal characters.
        // Example: "kitten" and "sitting" give 3.
        currentRow = i & 1;
        distance[currentRow, 0] = i;
        var previousRow = currentRow ^ 1;
        for (var j = 1; j <= m; j++)
        {
          var cost = (target[j - 1] == source[i - 1] ? 0 : 1);
          distance[currentRow, j] = Math.Min(Math.Min(distance[previousRow, j] + 1, distance[currentRow, j - 1] + 1),
                                     distance[previousRow, j - 1] + cost);
        }
      }

      return distance[currentRow, m];
    }

    /// <summary>
    /// The item comes before the list here, the reverse of the extension methods these wrappers
    /// forward to.
    /// </summary>
    public static bool IsItemInList(string item, string list, string separator = ",", bool ignoreCase = true)
    {
      return list.IsItemInList(item, separator, ignoreCase);
    }

    public static string AddItemToList(string item, string list, string separator = ",", bool ignoreCase = true)
    {
      return list.AddItemToList(item, separator, ignoreCase);
    }

    public static string RemoveItemFromList(string item, string list, string separator = ",", bool ignoreCase = true)
    {
      return list.RemoveItemFromList(item, separator, ignoreCase);
    }

    public static string GetActiveFlagResolved(string onFlag, string offFlag, string baseFlags, string flags)
    {
      return GetActiveFlagResolved(onFlag, offFlag, baseFlags, flags, string.Empty, false);
    }

    public static string GetActiveFlagResolved(string onFlag, string offFlag, string baseFlags, string flags, string defaultValue)
    {
      return GetActiveFlagResolved(onFlag, offFlag, baseFlags, flags, defaultValue, false);
    }

    /// <summary>
    /// Flags take precedence over baseFlags, and within one list the off flag wins unless
    /// prioritizeOnFlag is true. Example: with flags empty and baseFlags "A,NoA", on "A" and off
    /// "NoA" give "NoA", or "A" when prioritised. "A" in flags beats "NoA" in baseFlags either way.
    /// </summary>
    public static string GetActiveFlagResolved(string onFlag, string offFlag, string baseFlags, string flags, string defaultValue, bool prioritizeOnFlag)
    {
      if (prioritizeOnFlag)
      {
        if (IsItemInList(onFlag, flags))
        {
          return onFlag;
        }
        if (IsItemInList(offFlag, flags))
        {
          return offFlag;
        }
        if (IsItemInList(onFlag, baseFlags))
        {
          return onFlag;
        }
        if (IsItemInList(offFlag, baseFlags))
        {
          return offFlag;
        }
      }
      else
      {
        if (IsItemInList(offFlag, flags))
        {
          return offFlag;
        }
        if (IsItemInList(onFlag, flags))
        {
          return onFlag;
        }
        if (IsItemInList(offFlag, baseFlags))
        {
          return offFlag;
        }
        if (IsItemInList(onFlag, baseFlags))
        {
          return onFlag;
        }
      }

      return defaultValue;
    }
  }
}
