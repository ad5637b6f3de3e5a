/*
 * Turns shell-style wildcards, where "*" is any run of characters and "?" is one character, into
 * anchored regular expressions. Matches text against them or against raw patterns, with invalid
 * patterns and null input reported as false instead of an exception.
 */
using System;
using System.Text.RegularExpressions;

namespace Protractor.Common.Toolkit.Data
{
    public static class RegExWildcard
    {
        public static string CreateWildcardRegEx(string wildcard)
        {
            // A leading "=" marks the rest as a finished regular expression, used unchanged and
            // without anchors, so "=ab" matches "xaby".
            if (wildcard.StartsWith("="))
            {
                return wildcard.Remove(0, 1);
            }
            else
            {
                return CreateWildcardRegEx(wildcard, false, false);
            }
        }

        public static string CreateWildcardRegEx(string wildcard, bool prefixSearchString, bool suffixSearchString)
        {
            // These flags add "*" at the start or end so the pattern matches text that contains
            // the wildcard. "a" with both flags becomes "^.*a.*$".
            if (prefixSearchString)
            {
                if (!wildcard.StartsWith("*"))
                {
                    wildcard = "*" + wildcard;
                }
            }

            if (suffixSearchString)
            {
                if (!wildcard.EndsWith("*"))
                {
                    wildcard = wildcard + "*";
                }
            }

            // The backslash must be escaped first. Otherwise the backslashes added for the other
            // characters would be escaped again. "*" and "?" are left unescaped and become ".*"
            // and ".". The pattern is anchored, so "ab" does not match "xaby".
            return "^" + wildcard
                .Replace("\\", "\\\\")
                .Replace(".", "\\.")
                .Replace("$", "\\$")
                .Replace("^", "\\^")
                .Replace("{", "\\{")
                .Replace("[", "\\[")
                .Replace("(", "\\(")
                .Replace("|", "\\|")
                .Replace(")", "\\)")
                .Replace("]", "\\]")
                .Replace("}", "\\}")
                .Replace("+", "\\+")
                .Replace("*", ".*")
                .Replace("?", ".") + "$";
        }

        public static bool MatchWildcard(string wildcard, string data, bool ignoreCase)
        {
            return MatchRegularExpression(CreateWildcardRegEx(wildcard), data, ignoreCase);
        }

        public static bool MatchRegularExpression(string regularExpression, string data, bool ignoreCase)
        {
            // Singleline lets "." match newlines, so a "*" wildcard spans line breaks.
            RegexOptions options = RegexOptions.Singleline;

            if (ignoreCase)
            {
                options |= RegexOptions.IgnoreCase;
            }

            // Regex construction throws ArgumentException for a malformed pattern, and that is
            // reported as no match.
            try
            {
                return MatchRegularExpression(new Regex(regularExpression, options), data);
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        public static bool MatchRegularExpression(Regex regex, string data)
        {
            // Matching null data throws ArgumentNullException, a subclass of ArgumentException, so
            // null also yields false.
            try
            {
		        if (regex.Match(data).Success)
                {
                    return true;
                }
		        
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }
}
