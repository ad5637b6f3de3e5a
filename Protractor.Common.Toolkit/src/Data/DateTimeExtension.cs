/*
 * Adds a time offset to a DateTime the way the matching DateTime.Add methods do, but reports
 * failure with a bool instead of throwing. Every method follows one pattern: it tries the
 * framework add, and if that throws, it saturates the result to DateTime.MaxValue for a
 * non-negative offset or DateTime.MinValue for a negative one. Callers can therefore use the out
 * value as the nearest end of the calendar even when false is returned. The methods share no state
 * and can be called in any order.
 */
using System;

namespace Protractor.Common.Toolkit.Data
{
    public static class DateTimeExtension
    {
        #region [ Methods ]

        /// <summary>
        /// The catch is bare, so any exception from DateTime.Add counts as overflow. For example,
        /// DateTime.MaxValue.TryAdd(TimeSpan.FromDays(1), out d) returns false with d equal to
        /// MaxValue, and DateTime.MinValue.TryAdd(TimeSpan.FromDays(-1), out d) gives MinValue. On
        /// success the result keeps the input's Kind; the saturated values are MaxValue or MinValue
        /// themselves, so the input's Kind is not carried into them.
        /// </summary>
        public static bool TryAdd(this DateTime dateTime,
                                  TimeSpan      value,
                                  out DateTime  returnValue)
        {
            returnValue = DateTime.MaxValue;
            try
            {
                returnValue = dateTime.Add(value);
                return true;
            }
            catch
            {
                if (value >= TimeSpan.Zero)
                {
                    returnValue = DateTime.MaxValue; 
                }
                else
                {
                    returnValue = DateTime.MinValue;    
                }
                return false;
            }
        }

        /// <summary>
        /// Follows the same saturation rule with a fractional day count, so 1.5 adds 36 hours, and
        /// adding -1 to DateTime.MinValue returns false with MinValue.
        /// </summary>
        public static bool TryAddDays(this DateTime dateTime,
                                      double        value,
                                      out DateTime  returnValue)
        {
            returnValue = DateTime.MaxValue;
            try
            {
                returnValue = dateTime.AddDays(value);
                return true;
            }
            catch
            {
                // NaN compares false with 0, so whenever the add throws for a NaN offset the
                // fallback is MinValue; the same holds in every double-based method here.
                if (value >= 0)
                {
                    returnValue = DateTime.MaxValue;
                }
                else
                {
                    returnValue = DateTime.MinValue;
                }
                return false;
            }
        }

        public static bool TryAddHours(this DateTime dateTime,
                                       double        value,
                                       out DateTime  returnValue)
        {
            returnValue = DateTime.MaxValue;
            try
            {
                returnValue = dateTime.AddHours(value);
                return true;
            }
            catch
            {
                if (value >= 0)
                {
                    returnValue = DateTime.MaxValue;
                }
                else
                {
                    returnValue = DateTime.MinValue;
                }
                return false;
            }
        }

        public static bool TryAddMilliseconds(this DateTime dateTime,
                                              double        value,
                                              out DateTime  returnValue)
        {
            returnValue = DateTime.MaxValue;
            try
            {
                returnValue = dateTime.AddMilliseconds(value);
                return true;
            }
            catch
            {
                if (value >= 0)
                {
                    returnValue = DateTime.MaxValue;
                }
                else
                {
                    returnValue = DateTime.MinValue;
                }
                return false;
            }
        }

        public static bool TryAddMinutes(this DateTime dateTime,
                                         double        value,
                                         out DateTime  returnValue)
        {
            returnValue = DateTime.MaxValue;
            try
            {
                returnValue = dateTime.AddMinutes(value);
                return true;
            }
            catch
            {
                if (value >= 0)
                {
                    returnValue = DateTime.MaxValue;
                }
                else
                {
                    returnValue = DateTime.MinValue;
                }
                return false;
            }
        }

        /// <summary>
        /// AddMonths shortens the day to fit the target month, so day 31 plus one month lands on
        /// the last day of a 30-day month; failure saturates like the other methods.
        /// </summary>
        public static bool TryAddMonths(this DateTime dateTime,
                                        int           value,
                                        out DateTime  returnValue)
        {
            returnValue = DateTime.MaxValue;
            try
            {
                returnValue = dateTime.AddMonths(value);
                return true;
            }
            catch
            {
                if (value >= 0)
                {
                    returnValue = DateTime.MaxValue;
                }
                else
                {
                    returnValue = DateTime.MinValue;
                }
                return false;
            }
        }

        public static bool TryAddSeconds(this DateTime dateTime,
                                         double        value,
                                         out DateTime  returnValue)
        {
            returnValue = DateTime.MaxValue;
            try
            {
                returnValue = dateTime.AddSeconds(value);
                return true;
            }
            catch
            {
                if (value >= 0)
                {
                    returnValue = DateTime.MaxValue;
                }
                else
                {
                    returnValue = DateTime.MinValue;
                }
                return false;
            }
        }

        /// <summary>
        /// Ticks are 100-nanosecond units, the finest offset the type supports; out-of-range sums
        /// saturate like the rest.
        /// </summary>
        public static bool TryAddTicks(this DateTime dateTime,
                                       long          value,
                                       out DateTime  returnValue)
        {
            returnValue = DateTime.MaxValue;
            try
            {
                returnValue = dateTime.AddTicks(value);
                return true;
            }
            catch
            {
                if (value >= 0)
                {
                    returnValue = DateTime.MaxValue;
                }
                else
                {
                    returnValue = DateTime.MinValue;
                }
                return false;
            }
        }

        /// <summary>
        /// Works with whole years; AddYears moves February 29 to February 28 when the target year
        /// is not a leap year.
        /// </summary>
        public static bool TryAddYears(this DateTime dateTime,
                                       int           value,
                                       out DateTime  returnValue)
        {
            returnValue = DateTime.MaxValue;
            try
            {
                returnValue = dateTime.AddYears(value);
                return true;
            }
            catch
            {
                if (value >= 0)
                {
                    returnValue = DateTime.MaxValue;
                }
                else
                {
                    returnValue = DateTime.MinValue;
                }
                return false;
            }
        }

        #endregion
    }
}
