/*
 * Turns command line switches into named values and flags, and can push them into static members
 * marked with an attribute. Parse must run first: it fills Arguments and Flags and records every
 * accepted switch, in order, in a private list. AutoSetMembers later walks that list to assign
 * each matching field or property. The ArgumentFormats given to the constructor decide which
 * switch forms are accepted, and the ignoreCase setting decides how AutoSetMembers matches names.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Protractor.Common.Toolkit.Application
{
    /// <summary>
    /// Marks a static field that ArgumentParser.AutoSetMembers sets from the argument of one of
    /// the given names.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class ArgumentParserMemberAttribute : Attribute
    {
        public ArgumentParserMemberAttribute(params string[] names)
        {
            Names = names;
        }

        public string[] Names { get; private set; }
    }

    /// <summary>
    /// Parses command line arguments of the forms /name=value, /name:value (named values) and
    /// /name or -name (flags).
    /// </summary>
    public class ArgumentParser
    {
        private readonly ArgumentFormats _formats;
        private readonly bool _ignoreCase;
        /// <summary>
        /// Keeps every accepted switch in command line order, duplicates included; a null value
        /// marks a flag.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> _parsed = new List<KeyValuePair<string, string>>();

        public ArgumentParser(ArgumentFormats formats, bool ignoreCase)
        {
            _formats = formats;
            _ignoreCase = ignoreCase;
        }

        public Arguments Arguments { get; } = new Arguments();

        public FlagCollection Flags { get; } = new FlagCollection();

        public void Parse(string[] args)
        {
            foreach (string arg in args)
            {
                // Anything shorter than two characters or not starting with / or - is skipped
                // silently.
                if (arg.Length < 2 || (arg[0] != '/' && arg[0] != '-'))
                {
                    continue;
                }
                // Strips every leading / and -, so --verbose and /verbose both give verbose.
                string text = arg.TrimStart('/', '-');
                // The first = or : splits name from value, so /out:C:\x gives name out and value
                // C:\x.
                int separator = text.IndexOfAny(new[] { '=', ':' });
                // A separator at position 0, as in /=x, matches neither branch and the switch is
                // dropped, as is any form not enabled in _formats.
                if (separator > 0 && (_formats & ArgumentFormats.NamedValue) != 0)
                {
                    string name = text.Substring(0, separator);
                    string value = text.Substring(separator + 1).Trim('"');
                    Arguments[name] = value;
                    _parsed.Add(new KeyValuePair<string, string>(name, value));
                }
                else if (separator < 0 && (_formats & ArgumentFormats.Flags) != 0)
                {
                    // Flags are stored as the text True.
                    Flags[text] = bool.TrueString;
                    _parsed.Add(new KeyValuePair<string, string>(text, null));
                }
            }
        }

        /// <summary>
        /// Sets each static field or property of the type marked with ArgumentParserMember whose
        /// name was given: a bool from a flag (or a named true/false), anything else converted
        /// from the named value.
        /// </summary>
        public void AutoSetMembers(Type type)
        {
            const BindingFlags flags = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            foreach (MemberInfo member in type.GetMembers(flags))
            {
                var attribute = (ArgumentParserMemberAttribute)Attribute.GetCustomAttribute(member, typeof(ArgumentParserMemberAttribute));
                if (attribute == null)
                {
                    continue;
                }
                // Every parsed switch is applied in order, so with /n=1 /n=2 the member ends up 2.
                foreach (KeyValuePair<string, string> argument in _parsed)
                {
                    if (!Array.Exists(attribute.Names, n => string.Equals(n, argument.Key, _ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)))
                    {
                        continue;
                    }
                    FieldInfo field = member as FieldInfo;
                    PropertyInfo property = member as PropertyInfo;
                    Type memberType = field != null ? field.FieldType : property.PropertyType;
                    // A bare flag sets a bool member to true; a named value such as /debug=false
                    // is converted with invariant culture and gives false.
                    object value = memberType == typeof(bool) && argument.Value == null
                        ? true
                        : Convert.ChangeType(argument.Value, memberType, System.Globalization.CultureInfo.InvariantCulture);
                    if (field != null) field.SetValue(null, value);
                    else property.SetValue(null, value, null);
                }
            }
        }
    }
}
