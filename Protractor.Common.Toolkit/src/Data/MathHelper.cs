/*
 * Computes percentage margins between a total and a cost, kept within MinimumMargin and
 * MaximumMargin, plus helpers for 16-bit halves of an int and for clamping comparable values. The
 * two bounds are public, static and writable, so changing them alters every margin method at once.
 */
using System;

namespace Protractor.Common.Toolkit.Data
{
    public static class MathHelper
    {
        #region [ Fields ]

        public static decimal MaximumMargin = 99.99m;
        public static decimal MinimumMargin = -9999m;

        #endregion

        #region [ Methods ]

        /// <summary>
        /// The mask keeps the result in 0..65535 even for negative inputs; 0x00120034 gives 0x12
        /// here and 0x34 from LoWord.
        /// </summary>
        public static int HiWord(int value)
        {
            return (value >> 16) & 0xffff;
        }

        public static int LoWord(int value)
        {
            return value & 0xffff;
        }

        public static T Clamp<T>(this T value,
                                 T      min,
                                 T      max) where T : IComparable<T>
        {
            T result = value;
            // A null value fails both comparisons and is returned unchanged.
            if (value?.CompareTo(min) < 0)
            {
                result = min;
            }
            if (value?.CompareTo(max) > 0)
            {
                result = max;
            }
            return result;
        }

        /// <summary>
        /// Both bounds are exclusive, so a margin that CalculateMargin clamped to either limit
        /// counts as invalid.
        /// </summary>
        public static bool IsMarginValid(decimal margin)
        {
            if (margin >= MaximumMargin || margin <= MinimumMargin)
            {
                return false;
            }
            return true;
        }

        public static decimal CalculateMargin(decimal total,
                                              decimal cost)
        {
            if (total == 0M && cost == 0M)
            {
                return 0.0M;
            }
            else if (total == 0M && cost > 0M)
            {
                return MinimumMargin;
            }
            else if (total == 0M && cost < 0M)
            {
                return MaximumMargin;
            }

            // Margin is profit as a percentage of the total, rounded to two places with ties going
            // to the even digit: total 200 and cost 150 give 25.00.
            decimal result = Math.Round((((total - cost) / total) * 100M), 2);
            if (result > MaximumMargin)
            {
                return MaximumMargin;
            }

            if (result < MinimumMargin)
            {
                return MinimumMargin;
            }

            return result;
        }

        public static decimal CalculateTotalFromMargin(decimal cost,
                                                       decimal margin)
        {
            if (margin > MaximumMargin)
            {
                margin = MaximumMargin;
            }
            else if (margin < MinimumMargin)
            {
                margin = MinimumMargin;
            }
            // Reverses CalculateMargin: cost 150 at margin 25 gives 150 / 0.75 = 200, and the
            // clamp keeps the divisor at 0.0001 or more.
            return cost / (1M - (margin / 100M));
        }

        #endregion
    }
}
