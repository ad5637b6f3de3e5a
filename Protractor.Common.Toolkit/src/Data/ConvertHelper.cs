/*
 * Converts primitive values, dates, time spans, GUIDs and colors to and from invariant-culture
 * strings, and recognises numeric types by their full type name. ToString writes each supported
 * type in a form that FromString reads back. FromString turns empty or unparseable input into
 * null, and the overload with a default replaces that null with the caller's value. ToBoolean, the
 * color helpers and the TryParse wrappers serve both directions and can also be called on their
 * own.
 */
using System;
using System.Drawing;
using System.Globalization;

namespace Protractor.Common.Toolkit.Data
{
    public static class ConvertHelper
    {
        /// <summary>
        /// Checks if the type is numeric.
        /// </summary>
        public static bool IsNumericType(Type type)
        {
            if (type == null)
            {
                return false;
            }

            // Boolean and Char appear in neither list, so they are not numeric here.
            if (ConvertHelper.IsIntegerType(type) || ConvertHelper.IsDecimalType(type))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks if the type is an integer.
        /// </summary>
        public static bool IsIntegerType(Type type)
        {
            if (type == null)
            {
                return false;
            }

            // Matching on FullName means enums and Nullable<int> are not recognised, because their
            // full names differ from "System.Int32".
            switch (type.FullName)
            {
                case "System.Byte": // Int8
                case "System.SByte":
                case "System.Int16":
                case "System.UInt16":
                case "System.Int32":
                case "System.UInt32":
                case "System.Int64": // Int64
                case "System.UInt64":
                    {
                        return true;
                    }
            }

            return false;
        }

        /// <summary>
        /// Checks if the type is an decimal.
        /// </summary>
        public static bool IsDecimalType(Type type)
        {
            if (type == null)
            {
                return false;
            }

            switch (type.FullName)
            {
                case "System.Single": // Float32
                case "System.Double": // Float64
                case "System.Decimal":
                    {
                        return true;
                    }
            }

            return false;
        }

        public static string ToString(object data)
        {
            // Null gives an empty string. A runtime type outside the switch, including any enum,
            // falls through to NotSupportedException.
            if (data == null)
            {
                return string.Empty;
            }

            // An empty culture name yields the invariant culture, so the output does not depend on
            // the machine's regional settings.
            CultureInfo cultureInfo = new CultureInfo(string.Empty);
            
            switch (data.GetType().FullName)
            {
                case "System.Byte":
                    return ((Byte)data).ToString(cultureInfo.NumberFormat);

                case "System.SByte":
                    return ((SByte)data).ToString(cultureInfo.NumberFormat);

                case "System.Int16":
                    return ((Int16)data).ToString(cultureInfo.NumberFormat);

                case "System.UInt16":
                    return ((UInt16)data).ToString(cultureInfo.NumberFormat);

                case "System.Int32":
                    return ((Int32)data).ToString(cultureInfo.NumberFormat);

                case "System.UInt32":
                    return ((UInt32)data).ToString(cultureInfo.NumberFormat);

                case "System.Int64":
                    return ((Int64)data).ToString(cultureInfo.NumberFormat);

                case "System.UInt64":
                    return ((UInt64)data).ToString(cultureInfo.NumberFormat);

                case "System.Single":
                    // "R" writes enough digits for the float or double to parse back to the same
                    // value.
                    return ((Single)data).ToString("R", cultureInfo.NumberFormat);

                case "System.Double":
                    return ((Double)data).ToString("R", cultureInfo.NumberFormat);

                case "System.Decimal":
                    return ((Decimal)data).ToString(cultureInfo.NumberFormat);

                case "System.Boolean":
                    // Booleans are written as "1" or "0", which ToBoolean reads back through its
                    // integer branch.
                    return (((bool)data) == true) ? "1" : "0";

                case "System.DateTime":
                    // "s" is the sortable yyyy-MM-ddTHH:mm:ss pattern, which drops fractional
                    // seconds and any time zone information.
                    return ((DateTime)data).ToString("s", cultureInfo.DateTimeFormat);

                case "System.TimeSpan":
                    return ((TimeSpan)data).ToString();

                case "System.String":
                    return data.ToString();

                case "System.Guid":
                    // "N" gives 32 hex digits with no hyphens or braces; the Guid constructor in
                    // FromString accepts this form.
                    return ((Guid)data).ToString("N");

                case "System.Drawing.Color":
                    return ConvertHelper.ColorToString((Color)data);
            }

            throw new NotSupportedException("Data type not supported!");
        }

        public static object FromString(string data, Type dataType)
        {
            // A null target type leaves the string unchanged. A type that no case handles throws
            // NotSupportedException, which is outside every try block.
            if (dataType == null)
            {
                return data;
            }

            CultureInfo cultureInfo = new CultureInfo(string.Empty);

            switch (dataType.FullName)
            {
                case "System.Byte":
                case "System.SByte":
                case "System.Int16":
                case "System.UInt16":
                case "System.Int32":
                case "System.UInt32":
                case "System.Int64":
                case "System.UInt64":
                case "System.Single":
                case "System.Double":
                case "System.Decimal":
                    // Empty input and any parse failure give null rather than an exception,
                    // including overflow such as "300" for Byte. ChangeType uses the invariant
                    // format, so the decimal separator must be ".".
                    try
                    {
                        if (string.IsNullOrEmpty(data))
                        {
                            return null;
                        }
                        else
                        {
                            return Convert.ChangeType(data, dataType, cultureInfo.NumberFormat);
                        }
                    }
                    catch
                    {
                        return null;
                    }

                case "System.Boolean":
                    try
                    {
                        // Empty text gives null here, whereas ToBoolean on its own would return
                        // false.
                        if (string.IsNullOrEmpty(data))
                        {
                            return null;
                        }
                        else
                        {
                            return ConvertHelper.ToBoolean(data);
                        }
                    }
                    catch
                    {
                        return null;
                    }

                case "System.DateTime":

                    try
                    {
                        if (string.IsNullOrEmpty(data))
                        {
                            return null;
                        }
                        else
                        {
                            // Uses the invariant culture, so the "s" text that ToString produces
                            // parses back.
                            return Convert.ToDateTime(data, cultureInfo.DateTimeFormat);
                        }
                    }
                    catch
                    {
                        return null;
                    }

                case "System.TimeSpan":

                    try
                    {
                        if (string.IsNullOrEmpty(data))
                        {
                            return null;
                        }
                        else
                        {
                            // Accepts the [-][d.]hh:mm:ss[.fffffff] text that TimeSpan.ToString
                            // writes; malformed text gives null.
                            return TimeSpan.Parse(data.ToString());
                        }
                    }
                    catch
                    {
                        return null;
                    }

                case "System.String":
                    return data;

                case "System.Guid":

                    try
                    {
                        if (string.IsNullOrEmpty(data))
                        {
                            return null;
                        }
                        else
                        {
                            return new Guid(data.ToString());
                        }
                    }
                    catch
                    {
                        return null;
                    }

                case "System.Drawing.Color":

                    // This case has no empty check: StringToColor maps empty text to Color.Empty,
                    // and null input throws inside ToString and is caught as null.
                    try
                    {
                        return ConvertHelper.StringToColor(data.ToString());
                    }
                    catch
                    {
                        return null;
                    }
            }

            throw new NotSupportedException("Data type not supported!");
        }

        public static object FromString(string data, Type dataType, object defaultValue)
        {
            // String targets return data as given, even null or empty, so defaultValue is never
            // used for strings.
            if (dataType == typeof(String))
            {
                return data;
            }
            if (string.IsNullOrEmpty(data))
            {
                return defaultValue;
            }
            // Booleans skip the default: unrecognised non-empty text such as "no" gives false, not
            // defaultValue.
            if (dataType == typeof(bool))
            {
                return ConvertHelper.ToBoolean(data);
            }
            object value = null;
            // Also catches NotSupportedException, so an unsupported type falls back to
            // defaultValue just as ("abc", typeof(int), 5) does through the null result.
            try
            {
                value = ConvertHelper.FromString(data, dataType);
            }
            catch { value = null; }
            if (value == null)
            {
                value = defaultValue;
            }

            return value;
        }

        public static Guid ToGuid(string data)
        {
            // Empty or malformed text gives Guid.Empty. The constructor accepts the hyphenated,
            // braced and "N" forms.
            if (string.IsNullOrEmpty(data))
            {
                return Guid.Empty;
            }

            try
            {
                return new Guid(data);
            }
            catch
            {
                return Guid.Empty;
            }
        }

        public static bool ToBoolean(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return false;
            }

            // Only the first letter is checked, case-insensitively, so "yes", "Y", "true" and "t"
            // are all true.
            if (data.StartsWith("Y", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            if (data.StartsWith("T", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            int numericValue;
            // Integer text maps zero to false and any other value to true, so "-3" is true. Text
            // such as "no", "false" or "1.0" fails the parse and is false.
            if (int.TryParse(data, out numericValue))
            {
                if (numericValue == 0)
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        private static string ColorToString(Color data)
        {
            CultureInfo cultureInfo = new CultureInfo(string.Empty);

            // Known colors are written by name, such as "Red". Others are written as lowercase hex
            // of the packed ARGB value: A=255, R=16, G=32, B=48 gives "ff102030".
            if (data.IsKnownColor)
            {
                return data.Name;
            }
            else
            {
                return data.ToArgb().ToString("x", cultureInfo.NumberFormat);
            }
        }

        private static Color StringToColor(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return Color.Empty;
            }
            else
            {
                // FromName accepts any text. An unknown name gives a color that is neither known
                // nor empty, which sends the text on to the hex parse. "ff102030" comes back as
                // that ARGB value, and text that is not valid hex gives Color.Empty.
                Color result = Color.FromName(data);

                if (result != null && !result.IsKnownColor && result != Color.Empty)
                {
                    try
                    {
                        result = Color.FromArgb(int.Parse(data, System.Globalization.NumberStyles.HexNumber));
                    }
                    catch
                    {
                        result = Color.Empty;
                    }
                }

                return result;
            }
        }

        public static bool TryParse(string data, out double doubleValue)
        {
            doubleValue = Double.MinValue;

            try
            {
                // Each TryParse overload uses the invariant culture with NumberStyles.Any, so
                // signs, thousands separators, currency symbols and parentheses are accepted;
                // "(1,234.5)" parses as -1234.5.
                return double.TryParse(data, NumberStyles.Any, CultureInfo.InvariantCulture.NumberFormat, out doubleValue);
            }
            catch
            {
                return false;
            }
        }

        public static bool TryParse(string data, out decimal decimalValue)
        {
            decimalValue = 0;

            try
            {
                return decimal.TryParse(data, NumberStyles.Any, CultureInfo.InvariantCulture.NumberFormat, out decimalValue);
            }
            catch
            {
                return false;
            }
        }

        public static bool TryParse(string data, out int intValue)
        {
            intValue = 0;

            try
            {
                return int.TryParse(data, NumberStyles.Any, CultureInfo.InvariantCulture.NumberFormat, out intValue);
            }
            catch
            {
                return false;
            }
        }

        public static bool TryParse(string data, out long intValue)
        {
            intValue = 0;

            try
            {
                return long.TryParse(data, NumberStyles.Any, CultureInfo.InvariantCulture.NumberFormat, out intValue);
            }
            catch
            {
                return false;
            }
        }

        public static bool TryParse(string data, out DateTime dateTimeValue)
        {
            // On failure the out value is DateTime.MinValue.
            dateTimeValue = DateTime.MinValue;

            try
            {
                return DateTime.TryParse(data, CultureInfo.InvariantCulture.DateTimeFormat, System.Globalization.DateTimeStyles.None, out dateTimeValue);
            }
            catch
            {
                return false;
            }
        }

        public static bool TryParseExact(string data, string format, out DateTime dateTimeValue)
        {
            return ConvertHelper.TryParseExact(data, format, System.Globalization.DateTimeStyles.None, out dateTimeValue);
        }

        public static bool TryParseExact(string data, string format, System.Globalization.DateTimeStyles dateTimeStyle, out DateTime dateTimeValue)
        {
            dateTimeValue = DateTime.MinValue;

            try
            {
                // The text must match the format exactly, and the format is read with invariant
                // date names and separators.
                return DateTime.TryParseExact(data, format, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat, dateTimeStyle, out dateTimeValue);
            }
            catch
            {
                return false;
            }
        }
    }
}
