/*
 * Extension methods for everyday string work: cutting to a length from either end, padding to a
 * fixed width, masking, normalising line breaks, stripping HTML tags and wildcard matching, plus
 * methods that treat a string as a separator-delimited list. Several are built from others:
 * GetFixedLengthString uses Truncate, MaskString pairs Tail or Truncate with GetFixedLengthString,
 * and AddItemToList pairs IsItemInList with Append.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace Protractor.Common.Toolkit.Data
{
  /// <summary>
  /// Sets of common utilities intended for value handling.
  /// </summary>
  public static class StringExtension
  {
    public static string FixLineBreak(this string data, string lineBreak = "\r\n")
    {
      // \r\n is collapsed before a lone \r so that a Windows break becomes one \n, not two, and
      // every break is then written as lineBreak. Example: "a\r\nb\rc" becomes "a" + lineBreak +
      // "b" + lineBreak + "c".
      return data.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", lineBreak);
    }

    public static string Truncate(this string value, int maximumLength)
    {
      if (string.IsNullOrEmpty(value) || maximumLength <= 0)
      {
        return string.Empty;
      }

      if (value.Length <= maximumLength)
      {
        return value;
      }

      return value.Substring(0, maximumLength);
    }

    public static string Tail(this string value, int maximumLength)
    {
      if (string.IsNullOrEmpty(value) || maximumLength <= 0)
      {
        return string.Empty;
      }

      if (value.Length <= maximumLength)
      {
        return value;
      }

      return value.Substring(value.Length - maximumLength, maximumLength);
    }

    public static string GetFixedLengthString(this string value, int length, char paddingCharacter = ' ', bool padLeft = false)
    {
      // Longer input is cut first and shorter input is then padded, so for a positive length the
      // result has exactly that many characters. Example: "abc", 5, '0', padLeft gives "00abc".
      string truncatedString = value.Truncate(length) ?? string.Empty;
      if (truncatedString.Length < length)
      {
        if (padLeft)
        {
          truncatedString = truncatedString.PadLeft(length, paddingCharacter);
        }
        else
        {
          truncatedString = truncatedString.PadRight(length, paddingCharacter);
        }
      }
      return truncatedString;
    }

    public static string ToTitleCase(this string value)
    {
      // Lowercasing first lets words written in all capitals be converted too, because
      // TextInfo.ToTitleCase leaves all-uppercase words as they are. The casing rules come from
      // the current thread's culture.
      return System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(value.ToLower());
    }

    public static string Append(this string existingValue, string value, string separator = "")
    {
      if (string.IsNullOrEmpty(value))
      {
        return existingValue ?? string.Empty;
      }

      // A null or empty existingValue gets no leading separator: Append(null, "b", ",") is "b",
      // and Append("a", "b", ",") is "a,b".
      if ((existingValue?.Length ?? 0) > 0)
      {
        if (!string.IsNullOrEmpty(separator))
        {
          return existingValue + separator + value;
        }
        else
        {
          return existingValue + value;
        }
      }
      else
      {
        return value ?? string.Empty;
      }
    }

    public static string MaskString(this string value, int unmaskedLength, char maskCharacter = 'X', bool fromLeft = true)
    {
      if (string.IsNullOrEmpty(value))
      {
        return string.Empty;
      }

      if (unmaskedLength <= 0)
      {
        return value;
      }

      if (fromLeft)
      {
        // Keeps the rightmost unmaskedLength characters and left-pads with the mask back to full
        // length, so "1234567890" with 4 gives "XXXXXX7890". If unmaskedLength is at least the
        // length, the value comes back unmasked.
        return Tail(value, unmaskedLength).GetFixedLengthString(value.Length, maskCharacter, true);
      }
      else
      {
        return Truncate(value, unmaskedLength).GetFixedLengthString(value.Length, maskCharacter);
      }
    }

    public static string StripHtmlTags(this string value)
    {
      // The lazy +? ends each match at the first '>', so the tags in "<b>hi</b>" are removed
      // separately. (.|\n) lets a tag span lines, which '.' alone would not.
      return Regex.Replace(value, "<(.|\n)+?>", string.Empty);
    }

    public static string GetLines(this string value, int maximumLines)
    {
      StringBuilder linesString = new StringBuilder();
      string[] lines = value.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
      int lineCount = 0;

      foreach (var line in lines)
      {
        if (lineCount >= maximumLines)
        {
          break;
        }

        if (linesString.Length > 0)
        {
          linesString.Append(Environment.NewLine);
        }

        linesString.Append(line);
        lineCount++;
      }

      return linesString.ToString();
    }

    /// <summary>
    /// Replace * with (.*), ? with (.), then find a match using the wildcard
    /// </summary>
    /// <param name="value"></param>
    /// <param name="pattern"></param>
    /// <returns></returns>
    public static bool WildcardMatch(this string value, string pattern)
    {
      if (pattern.StartsWith("="))
      {
        pattern = pattern.Remove(0, 1);
      }
      else
      {
        // Regex.Escape turns * and ? into \* and \?, which is why the replacements look for the
        // escaped forms. Example: "a*.txt" becomes ^a(.*)\.txt$.
        pattern = Regex.Escape(pattern);
        pattern = pattern.Replace("\\*", "(.*)");
        pattern = pattern.Replace("\\?", "(.)");
        pattern = "^" + pattern + "$";
      }

      // Multiline lets ^ and $ match at line boundaries, so a multi-line value matches when any
      // one line fits the pattern. Case is ignored.
      Regex regex = new Regex(pattern, RegexOptions.Multiline | RegexOptions.IgnoreCase);
      return regex.Match(value).Success;
    }

    public static bool IsItemInList(this string list, string item, string separator = ",", bool ignoreCase = true)
    {
      if (item == null)
      {
        return false;
      }

      if (string.IsNullOrEmpty(separator))
      {
        throw new ArgumentException("Invalid separator!");
      }

      list = list ?? string.Empty;
      // Both the entries and the item are trimmed before an ordinal comparison, so "b" is found in
      // "a, b ,c". A null list is treated as empty.
      return list.Split(new string[] { separator }, StringSplitOptions.RemoveEmptyEntries).Any(x => x.Trim().Equals(item.Trim(), ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
    }

    public static string AddItemToList(this string list, string item, string separator = ",", bool ignoreCase = true)
    {
      if (list.IsItemInList(item, separator, ignoreCase))
      {
        return list;
      }

      return list.Append(item, separator);
    }

    public static string RemoveItemFromList(this string list, string item, string separator = ",", bool ignoreCase = true)
    {
      if (string.IsNullOrEmpty(separator))
      {
        throw new ArgumentException("Invalid separator!");
      }

      if (string.IsNullOrEmpty(list))
      {
        return string.Empty;
      }

      if (string.IsNullOrEmpty(item))
      {
        return list;
      }

      string[] itemPair = list.Split(new string[] { separator }, StringSplitOptions.RemoveEmptyEntries);
      // Matching entries are dropped, Distinct removes repeats among the rest, and empty entries
      // vanish through RemoveEmptyEntries. Example: "a,b,a,,c" without "b" gives "a,c".
      return string.Join(separator, itemPair.Where(x => string.Compare(item.Trim(), x.Trim(), ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal) != 0).Distinct());
    }
  }
}
