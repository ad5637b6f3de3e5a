/*
 * Calendar helpers for reporting filters, recurring schedules and time-zone handling. A named
 * range string goes into GetDateRange(string, ...), which maps it to an interval and a signed
 * count and hands off to GetDateRange(DateRangeInterval, ...). That method builds whole periods
 * from GetWeekStart (Sunday-based) and GetQuarterStart (calendar quarters). The "to date" branches
 * then trim the end to the reference day's position, using GetMonthDifference and month-end
 * clamping. Fiscal ranges are anchored separately on a caller-supplied fiscal year start,
 * GetDateByDateInterval projects a repeating weekly, biweekly or monthly series past a cutoff, and
 * the time-zone helpers convert values and relabel DateTime.Kind.
 */
using System;
using System.Globalization;

namespace Protractor.Common.Toolkit.Data
{
    /// <summary>
    /// Holds no state; the nested DateRanges, DateInterval and DateRangeInterval types supply the
    /// values its switch statements accept.
    /// </summary>
    public static class DateHelper
    {
        /// <summary>
        /// Reports the two DateTime sentinels and any year before 1800 as "no date". For example,
        /// new DateTime(1753, 1, 1) returns false and new DateTime(1800, 1, 1) returns true. The
        /// All range from GetDateRange yields exactly the two sentinels, so this method rejects
        /// both of its bounds.
        /// </summary>
        public static bool IsValidDate(DateTime value)
        {
            //This MaxValue check is needed for validating where user hasn't entered a value in ECP.
            //This MinValue check is needed for datepicker and validating where user hasn't entered a value in ECP.

            // also we need to check the year generated in case the UI client is not set to local time
            if (value == DateTime.MinValue || value == DateTime.MaxValue || value.Year < 1800)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Rounds down to a multiple of interval, counted in ticks from 0001-01-01. With a
        /// 15-minute interval, 10:07 becomes 10:00. A zero interval makes the modulo throw
        /// DivideByZeroException.
        /// </summary>
        public static DateTime Floor(DateTime dateTime, TimeSpan interval)
        {
            // delta is how far dateTime sits past the previous boundary; subtracting it lands
            // exactly on that boundary.
            long delta = dateTime.Ticks % interval.Ticks;
            return dateTime.AddTicks(-delta);
        }

        /// <summary>
        /// Rounds up by adding what remains of the current interval. With a 15-minute interval,
        /// 10:07 has delta 7 minutes and becomes 10:15.
        /// </summary>
        public static DateTime Ceiling(DateTime dateTime, TimeSpan interval)
        {
            long delta = dateTime.Ticks % interval.Ticks;
            return dateTime.AddTicks(interval.Ticks - delta);
        }

        /// <summary>
        /// Step size used only by GetDateByDateInterval: 7 days, 14 days or one calendar month.
        /// </summary>
        public enum DateInterval
        {
            Weekly,
            Biweekly,
            Monthly
        }

        /// <summary>
        /// Uses the local clock including time of day. Most branches strip the time, but the Past*
        /// branches keep it.
        /// </summary>
        public static void GetDateRange(string dateRange, out DateTime startDate, out DateTime endDate)
        {
            GetDateRange(dateRange, DateTime.Now, out startDate, out endDate);
        }

        /// <summary>
        /// Maps a DateRanges name (case-sensitive string match) to an inclusive start/end pair.
        /// Most cases delegate to the interval/count overload, and the "ToDate" cases then
        /// overwrite endDate. Any string not listed here, including the four fiscal names, ends in
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void GetDateRange(string dateRange, DateTime referenceDate, out DateTime startDate,
            out DateTime endDate)
        {
            switch (dateRange)
            {
                // Count 0 means the whole period that contains referenceDate, so Today is a single
                // day at midnight.
                case DateRanges.Today:
                    GetDateRange(DateRangeInterval.Day, 0, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Yesterday:
                    GetDateRange(DateRangeInterval.Day, -1, referenceDate, out startDate, out endDate);
                    break;
                // Sunday through Saturday of the reference week, including days after
                // referenceDate.
                case DateRanges.ThisWeek:
                    GetDateRange(DateRangeInterval.Week, 0, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.LastWeek:
                    GetDateRange(DateRangeInterval.Week, -1, referenceDate, out startDate, out endDate);
                    break;
                // The start is the week's Sunday, and adding the numeric DayOfWeek reaches the
                // reference weekday. Reference Wed 2024-03-13 gives Mar 10..Mar 13.
                case DateRanges.ThisWeekToDate:
                    GetDateRange(DateRangeInterval.Week, 0, referenceDate, out startDate, out endDate);
                    endDate = startDate.AddDays((int)referenceDate.DayOfWeek);
                    break;
                case DateRanges.LastWeekToDate:
                    // Same weekday offset applied to the previous week. Reference Wed 2024-03-13
                    // gives Mar 3..Mar 6.
                    GetDateRange(DateRangeInterval.Week, -1, referenceDate, out startDate, out endDate);
                    endDate = startDate.AddDays((int)referenceDate.DayOfWeek);
                    break;
                case DateRanges.ThisMonth:
                    GetDateRange(DateRangeInterval.Month, 0, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.LastMonth:
                    GetDateRange(DateRangeInterval.Month, -1, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.ThisMonthToDate:
                    GetDateRange(DateRangeInterval.Month, 0, referenceDate, out startDate, out endDate);

                    // Adding Day-1 to the first of the month lands on the reference date itself,
                    // so the clamp below only matters for the previous-month case.
                    endDate = startDate.AddDays(referenceDate.Day - 1);

                    //If the days has been adjusted beyond the end of the month, reset it to the end of the month.
                    if (endDate.Month != startDate.Month)
                    {
                        endDate = startDate.AddMonths(1).AddDays(-1);
                    }
                    break;
                case DateRanges.LastMonthToDate:
                    GetDateRange(DateRangeInterval.Month, -1, referenceDate, out startDate, out endDate);

                    // The previous month may be shorter than the reference day. Reference
                    // 2023-03-31 gives Feb 1 + 30 days = Mar 3, and the clamp below pulls that
                    // back to Feb 28.
                    endDate = startDate.AddDays(referenceDate.Day - 1);

                    //If the days has been adjusted beyond the end of the month, reset it to the end of the month.
                    if (endDate.Month != startDate.Month)
                    {
                        endDate = startDate.AddMonths(1).AddDays(-1);
                    }
                    break;
                case DateRanges.ThisQuarter:
                    GetDateRange(DateRangeInterval.Quarter, 0, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.LastQuarter:
                    GetDateRange(DateRangeInterval.Quarter, -1, referenceDate, out startDate, out endDate);
                    break;
                // The end is moved by as many months into the quarter as referenceDate is, then by
                // its day offset, which lands on referenceDate itself.
                case DateRanges.ThisQuarterToDate:
                    GetDateRange(DateRangeInterval.Quarter, 0, referenceDate, out startDate, out endDate);
                    endDate = startDate.AddMonths(GetMonthDifference(GetQuarterStart(referenceDate), referenceDate));
                    endDate = endDate.AddDays(referenceDate.Day - 1);

                    //If the days has been adjusted beyond the end of the month, reset it to the end of the month.
                    if (GetMonthDifference(startDate, endDate) != GetMonthDifference(GetQuarterStart(referenceDate), referenceDate))
                    {
                        endDate = startDate.AddMonths(GetMonthDifference(GetQuarterStart(referenceDate), referenceDate));
                        endDate = endDate.AddMonths(1).AddDays(-1);
                    }
                    break;
                case DateRanges.LastQuarterToDate:
                    GetDateRange(DateRangeInterval.Quarter, -1, referenceDate, out startDate, out endDate);
                    // Uses the offset from the current quarter inside the previous one. Reference
                    // 2023-05-31 has offset 1, so the end becomes Feb 1 + 30 days = Mar 3.
                    // GetMonthDifference(Jan 1, Mar 3) = 2 is not 1, so the end is reset to Feb
                    // 28.
                    endDate = startDate.AddMonths(GetMonthDifference(GetQuarterStart(referenceDate), referenceDate));
                    endDate = endDate.AddDays(referenceDate.Day - 1);

                    //If the days has been adjusted beyond the end of the month, reset it to the end of the month.
                    if (GetMonthDifference(startDate, endDate) != GetMonthDifference(GetQuarterStart(referenceDate), referenceDate))
                    {
                        endDate = startDate.AddMonths(GetMonthDifference(GetQuarterStart(referenceDate), referenceDate));
                        endDate = endDate.AddMonths(1).AddDays(-1);
                    }
                    break;
                case DateRanges.ThisYear:
                    GetDateRange(DateRangeInterval.Year, 0, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.LastYear:
                    GetDateRange(DateRangeInterval.Year, -1, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.ThisYearToDate:
                    GetDateRange(DateRangeInterval.Year, 0, referenceDate, out startDate, out endDate);

                    // Month and day offsets from Jan 1 reproduce the reference month/day in the
                    // chosen year.
                    endDate = startDate.AddMonths(referenceDate.Month - 1).AddDays(referenceDate.Day - 1);

                    //If the days has been adjusted beyond the end of the month, reset it to the end of the month.
                    if (endDate.Year > startDate.Year)
                    {
                        endDate = startDate.AddYears(1).AddDays(-1);
                    }

                    //If the days has been adjusted beyond the end of the month, reset it to the end of the month.
                    if (endDate.Month != referenceDate.Month)
                    {
                        endDate = startDate.AddMonths(referenceDate.Month).AddDays(-1);
                    }
                    break;
                case DateRanges.LastYearToDate:
                    GetDateRange(DateRangeInterval.Year, -1, referenceDate, out startDate, out endDate);

                    // Reference 2024-02-29 gives start 2023-01-01 and end Feb 1 + 28 days = Mar 1.
                    // That month is not February, so the second check below resets the end to Jan
                    // 1 + 2 months - 1 day = Feb 28.
                    endDate = startDate.AddMonths(referenceDate.Month - 1).AddDays(referenceDate.Day - 1);

                    //If the days has been adjusted beyond the end of the month, reset it to the end of the month.
                    if (endDate.Year > startDate.Year)
                    {
                        endDate = startDate.AddYears(1).AddDays(-1);
                    }

                    //If the days has been adjusted beyond the end of the month, reset it to the end of the month.
                    if (endDate.Month != referenceDate.Month)
                    {
                        endDate = startDate.AddMonths(referenceDate.Month).AddDays(-1);
                    }
                    break;
                // Negative day counts end the day before referenceDate. Reference Mar 13 gives Mar
                // 6..Mar 12, so the reference day is excluded.
                case DateRanges.Last7Days:
                    GetDateRange(DateRangeInterval.Day, -7, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Last14Days:
                    GetDateRange(DateRangeInterval.Day, -14, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Last28Days:
                    GetDateRange(DateRangeInterval.Day, -28, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Last30Days:
                    GetDateRange(DateRangeInterval.Day, -30, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Last60Days:
                    GetDateRange(DateRangeInterval.Day, -60, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Last90Days:
                    GetDateRange(DateRangeInterval.Day, -90, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Last120Days:
                    GetDateRange(DateRangeInterval.Day, -120, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Last180Days:
                    GetDateRange(DateRangeInterval.Day, -180, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Last365Days:
                    GetDateRange(DateRangeInterval.Day, -365, referenceDate, out startDate, out endDate);
                    break;
                // Positive day counts start the day after referenceDate. Reference Mar 13 gives
                // Mar 14..Apr 12 (30 days).
                case DateRanges.Next30Days:
                    GetDateRange(DateRangeInterval.Day, 30, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Next60Days:
                    GetDateRange(DateRangeInterval.Day, 60, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Next90Days:
                    GetDateRange(DateRangeInterval.Day, 90, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Next120Days:
                    GetDateRange(DateRangeInterval.Day, 120, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Next180Days:
                    GetDateRange(DateRangeInterval.Day, 180, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Next365Days:
                    GetDateRange(DateRangeInterval.Day, 365, referenceDate, out startDate, out endDate);
                    break;
                // Whole Sunday-based weeks before the current one. Reference Wed 2024-03-13 gives
                // Feb 25..Mar 9.
                case DateRanges.Last2Weeks:
                    GetDateRange(DateRangeInterval.Week, -2, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Last4Weeks:
                    GetDateRange(DateRangeInterval.Week, -4, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Last6Weeks:
                    GetDateRange(DateRangeInterval.Week, -6, referenceDate, out startDate, out endDate);
                    break;
                // Next week starts on the coming Sunday. Reference 2024-03-13 gives Mar 17..Mar
                // 23.
                case DateRanges.NextWeek:
                    GetDateRange(DateRangeInterval.Week, 1, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Next2Weeks:
                    GetDateRange(DateRangeInterval.Week, 2, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Next4Weeks:
                    GetDateRange(DateRangeInterval.Week, 4, referenceDate, out startDate, out endDate);
                    break;
                // Whole calendar months before the current month; the current month is excluded.
                case DateRanges.Last2Months:
                    GetDateRange(DateRangeInterval.Month, -2, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Last3Months:
                    GetDateRange(DateRangeInterval.Month, -3, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Last6Months:
                    GetDateRange(DateRangeInterval.Month, -6, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Last12Months:
                    GetDateRange(DateRangeInterval.Month, -12, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.NextMonth:
                    GetDateRange(DateRangeInterval.Month, 1, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Next3Months:
                    GetDateRange(DateRangeInterval.Month, 3, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Next6Months:
                    GetDateRange(DateRangeInterval.Month, 6, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.Next12Months:
                    GetDateRange(DateRangeInterval.Month, 12, referenceDate, out startDate, out endDate);
                    break;
                // Produces the same range as Last7Days.
                case DateRanges.PastWeek:
                    GetDateRange(DateRangeInterval.Day, -7, referenceDate, out startDate, out endDate);
                    break;
                case DateRanges.PastMonth:
                    // Rolling window that keeps referenceDate's time of day. Reference 2024-03-15
                    // 10:00 gives Feb 15 10:00..Mar 14 10:00. AddMonths clamps, so a reference of
                    // Mar 31 gives Feb 29/28..a day before that date plus one month.
                    startDate = referenceDate.AddMonths(-1);

                    endDate = startDate.AddMonths(Math.Abs(-1)).AddDays(-1);
                    break;
                case DateRanges.Past3Months:
                    startDate = referenceDate.AddMonths(-3);

                    endDate = startDate.AddMonths(Math.Abs(-3)).AddDays(-1);
                    break;
                case DateRanges.Past6Months:
                    startDate = referenceDate.AddMonths(-6);

                    endDate = startDate.AddMonths(Math.Abs(-6)).AddDays(-1);
                    break;
                case DateRanges.Past12Months:
                    startDate = referenceDate.AddMonths(-12);

                    endDate = startDate.AddMonths(Math.Abs(-12)).AddDays(-1);
                    break;
                // Open-ended range made of the DateTime sentinels; IsValidDate returns false for
                // both.
                case DateRanges.All:
                    startDate = DateTime.MinValue;
                    endDate = DateTime.MaxValue;
                    break;
                // Fiscal range names are handled only by GetFiscalDateRange and throw here.
                default:
                    throw new ArgumentOutOfRangeException("dateRange", "The specified date range is not supported!");
            }
        }

        /// <summary>
        /// Builds inclusive day ranges at midnight. Count 0 is the period containing referenceDate.
        /// A negative count gives |count| whole periods ending just before that period. A positive
        /// count gives |count| whole periods starting right after it. An enum value outside the
        /// five names throws ArgumentOutOfRangeException.
        /// </summary>
        public static void GetDateRange(DateRangeInterval interval, int count, DateTime referenceDate,
            out DateTime startDate, out DateTime endDate)
        {
            if (count == 0)
            {
                switch (interval)
                {
                    case DateRangeInterval.Day:
                        startDate = referenceDate.Date;
                        endDate = startDate;
                        break;
                    case DateRangeInterval.Week:
                        startDate = GetWeekStart(referenceDate);
                        // GetWeekStart returns the Sunday, so the inclusive end is the Saturday
                        // six days later.
                        endDate = startDate.AddDays(6);
                        break;
                    case DateRangeInterval.Month:
                        startDate = new DateTime(referenceDate.Year, referenceDate.Month, 1);
                        // First of the next month minus one day is the last day of this month,
                        // whatever its length.
                        endDate = startDate.AddMonths(1).AddDays(-1);
                        break;
                    case DateRangeInterval.Quarter:
                        startDate = GetQuarterStart(referenceDate);
                        endDate = startDate.AddMonths(3).AddDays(-1);
                        break;
                    case DateRangeInterval.Year:
                        startDate = new DateTime(referenceDate.Year, 1, 1);
                        endDate = startDate.AddYears(1).AddDays(-1);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("interval",
                            "The specified date range interval is not supported!");
                }
            }
            else
            {
                switch (interval)
                {
                    // The current day is never part of a non-zero Day range: positive counts begin
                    // tomorrow, negative counts begin |count| days back.
                    case DateRangeInterval.Day:
                        if (count > 0)
                        {
                            startDate = referenceDate.Date.AddDays(1);
                        }
                        else
                        {
                            startDate = referenceDate.Date.AddDays(count);
                        }

                        // The inclusive end is start plus |count|-1 days, so the range holds
                        // exactly |count| days.
                        endDate = startDate.AddDays(Math.Abs(count) - 1);
                        break;
                    case DateRangeInterval.Week:
                        if (count > 0)
                        {
                            startDate = GetWeekStart(referenceDate).AddDays(7);
                        }
                        else
                        {
                            // count is negative here, so count*7 moves back whole weeks from this
                            // week's Sunday.
                            startDate = GetWeekStart(referenceDate).AddDays(count * 7);
                        }

                        // |count| weeks of 7 days each, minus one day for the inclusive end, which
                        // lands on a Saturday.
                        endDate = startDate.AddDays(Math.Abs(count) * 7 - 1);
                        break;
                    case DateRangeInterval.Month:
                        if (count > 0)
                        {
                            startDate = new DateTime(referenceDate.Year, referenceDate.Month, 1).AddMonths(1);
                        }
                        else
                        {
                            // Reference 2024-05-15 with count -3 gives Feb 1..Apr 30; with count 3
                            // the start is Jun 1 and the end is Aug 31.
                            startDate = new DateTime(referenceDate.Year, referenceDate.Month, 1).AddMonths(count);
                        }

                        endDate = startDate.AddMonths(Math.Abs(count)).AddDays(-1);
                        break;
                    case DateRangeInterval.Quarter:
                        if (count > 0)
                        {
                            startDate = GetQuarterStart(referenceDate).AddMonths(3);
                        }
                        else
                        {
                            // Moves back three months per quarter from the calendar quarter start.
                            // Reference May 15 with count -1 gives Jan 1..Mar 31.
                            startDate = GetQuarterStart(referenceDate).AddMonths(count * 3);
                        }

                        endDate = startDate.AddMonths(Math.Abs(count) * 3).AddDays(-1);
                        break;
                    case DateRangeInterval.Year:
                        if (count > 0)
                        {
                            startDate = new DateTime(referenceDate.Year, 1, 1).AddYears(1);
                        }
                        else
                        {
                            // Year ranges run Jan 1..Dec 31. Count -1 in 2024 gives Jan 1
                            // 2023..Dec 31 2023.
                            startDate = new DateTime(referenceDate.Year, 1, 1).AddYears(count);
                        }

                        endDate = startDate.AddYears(Math.Abs(count)).AddDays(-1);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("interval",
                            "The specified date range interval is not supported!");
                }
            }
        }

        /// <summary>
        /// Computes fiscal quarter or fiscal year ranges from any anniversary of the fiscal year
        /// start. Both outputs stay DateTime.MinValue when the fiscal start is a sentinel or
        /// dateRange is not one of the four fiscal names.
        /// </summary>
        public static void GetFiscalDateRange(string dateRange, DateTime referenceDate, DateTime fiscalYearStartDate,
            out DateTime startDate, out DateTime endDate)
        {
            // Out parameters must be assigned before the early return and before the switch, which
            // has no default branch.
            startDate = DateTime.MinValue;
            endDate = DateTime.MinValue;

            if (fiscalYearStartDate == DateTime.MinValue || fiscalYearStartDate == DateTime.MaxValue)
            {
                return;
            }

            // First pull the anchor back one year at a time until it is on or before
            // referenceDate; for example, Jul 1 2030 with a 2024 reference steps back to Jul 1
            // 2023.
            while (fiscalYearStartDate > referenceDate)
            {
                fiscalYearStartDate = fiscalYearStartDate.AddYears(-1);
            }

            // Then move it forward until the following anniversary is after referenceDate, so
            // the start is the latest anniversary not after it.
            while (fiscalYearStartDate < referenceDate && fiscalYearStartDate.AddYears(1) <= referenceDate)
            {
                fiscalYearStartDate = fiscalYearStartDate.AddYears(1);
            }

            // Walk quarters from the fiscal year start. With fiscal start Jul 1 2015 and reference
            // 2024-03-10, the anchor becomes Jul 1 2023 and the walk passes Jul 1, Oct 1 and Jan
            // 1, stopping at Apr 1.
            DateTime nextFiscalQuarterStartDate = fiscalYearStartDate;
            DateTime thisFiscalQuarterStartDate = DateTime.MinValue;
            DateTime lastFiscalQuarterStartDate;

            // In that example, ThisFiscalQuarter is Jan 1..Mar 31 2024 and LastFiscalQuarter is
            // Oct 1..Dec 31 2023.
            switch (dateRange)
            {
                case DateRanges.ThisFiscalQuarter:
                case DateRanges.LastFiscalQuarter:
                    // Walk quarter by quarter from the fiscal year start; the last start on or
                    // before referenceDate is this quarter.
                    while (nextFiscalQuarterStartDate <= referenceDate)
                    {
                        thisFiscalQuarterStartDate = nextFiscalQuarterStartDate;
                        nextFiscalQuarterStartDate = nextFiscalQuarterStartDate.AddMonths(3);
                    }

                    if (dateRange == DateRanges.ThisFiscalQuarter)
                    {
                        startDate = thisFiscalQuarterStartDate;
                        endDate = startDate.AddMonths(3).AddDays(-1);
                    }
                    else
                    {
                        // The previous quarter is three months before the current one, so it can
                        // fall in the prior fiscal year.
                        lastFiscalQuarterStartDate = thisFiscalQuarterStartDate.AddMonths(-3);
                        startDate = lastFiscalQuarterStartDate;
                        endDate = startDate.AddMonths(3).AddDays(-1);
                    }
                    break;
                case DateRanges.ThisFiscalYear:
                case DateRanges.LastFiscalYear:
                    if (dateRange == DateRanges.ThisFiscalYear)
                    {
                        // In the same example, ThisFiscalYear is Jul 1 2023..Jun 30 2024 and
                        // LastFiscalYear is Jul 1 2022..Jun 30 2023.
                        startDate = fiscalYearStartDate;
                        endDate = startDate.AddYears(1).AddDays(-1);
                    }
                    else
                    {
                        startDate = fiscalYearStartDate.AddYears(-1);
                        endDate = startDate.AddYears(1).AddDays(-1);
                    }
                    break;
            }
        }

        /// <summary>
        /// Finds the first date of a series that starts at referenceDate and repeats every
        /// dateInterval, strictly after afterDate. It first jumps by years to afterDate's year,
        /// then steps back while past it, then steps forward until beyond it. Weekly from Mon
        /// 2024-01-01 with afterDate 2024-03-13 returns Mon 2024-03-18.
        /// </summary>
        public static void GetDateByDateInterval(DateInterval dateInterval, DateTime referenceDate, DateTime afterDate, out DateTime date)
        {
            date = referenceDate;

            // A MinValue afterDate means "next occurrence after the reference itself".
            if (afterDate == DateTime.MinValue)
            {
                afterDate = referenceDate;
            }

            DateTime nextDate = referenceDate;

            // Stays -1 unless the monthly month-end handling below applies; the final snap checks
            // for a value of zero or more.
            int dayToIncrease = -1;

            // Advoid the second scenario for when reference Date is the end of month.
            //  ex: reference Date is April 30. To calculate next Date by Month the function will use MAy 30 instead May 31.
            // second scenario when reference Date and result date both are the end of month.
            //  ex: Reference Date is January 31, want to calcuate hte next Date by Month; the function want result February 29.
            if (dateInterval == DateInterval.Monthly && nextDate.Day >= 28)
            {
                DateTime first = new DateTime(nextDate.Year, nextDate.Month, 1, 0, 0, 0, nextDate.Kind);
                first = first.AddMonths(1);

                // dayToIncrease is the number of days from the reference to its month's last day:
                // Jan 31 gives 0 and Apr 28 gives 2. The 5-day shift that follows keeps the day at
                // 23–26, so the AddMonths steps below never clamp to a shorter month's end.
                DateTime lastDayOfMonth = first.AddDays(-1);

                // also calcuate if these two dates are not in the same year and month. If they are, answer will be zero
                dayToIncrease = Convert.ToInt32((lastDayOfMonth - nextDate.Date).TotalDays);

                // decrease five days just to assure that the reference date will be smaller than the after date
                nextDate = nextDate.AddDays(-5);
            }

            // Weekly and biweekly series jump 364 days (52 weeks) so the weekday stays aligned,
            // while monthly series jump whole years. This loop only moves forward; an earlier
            // afterDate is handled by the next loop.
            while (nextDate.Year < afterDate.Year)
            {
                if (dateInterval == DateInterval.Weekly || dateInterval == DateInterval.Biweekly)
                {
                    nextDate = nextDate.AddDays(364);
                }
                else
                {
                    nextDate = nextDate.AddYears(1);
                }
            }

            // 28 days is four weekly or two biweekly steps, so stepping back keeps the series
            // aligned.
            while (nextDate > afterDate)
            {
                if (dateInterval == DateInterval.Weekly || dateInterval == DateInterval.Biweekly)
                {
                    nextDate = nextDate.AddDays(-28);
                }
                else
                {
                    nextDate = nextDate.AddMonths(-1);
                }
            }

            // The comparison uses <=, so a date equal to afterDate is stepped past; the result is
            // strictly later.
            while (nextDate <= afterDate)
            {
                if (dateInterval == DateInterval.Weekly)
                {
                    nextDate = nextDate.AddDays(7);
                }
                else if (dateInterval == DateInterval.Biweekly)
                {
                    nextDate = nextDate.AddDays(14);
                }
                else if (dateInterval == DateInterval.Monthly)
                {
                    nextDate = nextDate.AddMonths(1);
                }
            }

            // recalcuate the reference index
            if (dateInterval == DateInterval.Monthly && dayToIncrease >= 0)
            {
                DateTime first = new DateTime(nextDate.Year, nextDate.Month, 1, 0, 0, 0, nextDate.Kind);
                first = first.AddMonths(1);

                DateTime lastDayOfMonth = first.AddDays(-1);
                // The day is rebuilt from the month end at midnight, dropping any time of day.
                // Reference Jan 31 2024 with no afterDate shifts to Jan 26, steps to Feb 26, then
                // snaps to Feb 29.
                nextDate = lastDayOfMonth;

                if (dayToIncrease > 0)
                {
                    // Reference 2024-04-28 (dayToIncrease 2) with afterDate May 10 steps Apr 23 to
                    // May 23, then snaps to May 31 - 2 = May 29.
                    nextDate = nextDate.AddDays(-dayToIncrease);
                }
            }

            date = nextDate;
        }

        /// <summary>
        /// Uses the same 0=Sunday..6=Saturday numbering as the DayOfWeek enum; any other integer
        /// returns Sunday.
        /// </summary>
        public static DayOfWeek GetDayOfWeek(int dayOfWeek)
        {
            switch (dayOfWeek)
            {
                case 0:
                    return DayOfWeek.Sunday;
                case 1:
                    return DayOfWeek.Monday;
                case 2:
                    return DayOfWeek.Tuesday;
                case 3:
                    return DayOfWeek.Wednesday;
                case 4:
                    return DayOfWeek.Thursday;
                case 5:
                    return DayOfWeek.Friday;
                case 6:
                    return DayOfWeek.Saturday;
                default:
                    return DayOfWeek.Sunday;
            }
        }

        /// <summary>
        /// Builds a date from year, month and day, clamping an overlong day to the month's last
        /// day. Non-positive arguments throw ArgumentOutOfRangeException.
        /// </summary>
        public static DateTime GetDateByDayOfMonth(int year, int month, int dayOfTheMonth)
        {
            if (year <= 0)
                throw new ArgumentOutOfRangeException("year");

            if (month <= 0)
                throw new ArgumentOutOfRangeException("month");

            if (dayOfTheMonth <= 0)
                throw new ArgumentOutOfRangeException("dayOfTheMonth");

            // Months above 12 are not rejected; AddMonths rolls them into later years, so (2023,
            // 13, 5) gives 2024-01-05.
            DateTime dt = new DateTime(year, 1, 1);
            dt = dt.AddMonths(month - 1);
            DateTime xDayOfTheMonth = dt.AddDays(dayOfTheMonth - 1);

            dt = new DateTime(year, 1, 1);
            DateTime dtWhatMonth = dt.AddMonths(month - 1);

            //If the days has been adjusted beyond the end of the month, reset it to the end of the month.
            if (xDayOfTheMonth.Month != dtWhatMonth.Month)
            {
                // (2023, 2, 31) first gives Feb 1 + 30 days = Mar 3; the month differs, so the
                // result becomes Mar 1 - 1 day = Feb 28.
                dt = dtWhatMonth.AddMonths(1);
                xDayOfTheMonth = dt.AddDays(-1);
            }

            return xDayOfTheMonth;
        }

        /// <summary>
        /// Counts calendar-month boundaries between two dates, ignoring days and time, and is
        /// order-independent because of the swap. Jan 31 to Feb 1 gives 1.
        /// </summary>
        public static int GetMonthDifference(DateTime startDate, DateTime endDate)
        {
            int months = 0;
            if (startDate > endDate)
            {
                DateTime temp = endDate;
                endDate = startDate;
                startDate = temp;
            }
            // Both branches amount to adding end.Month - start.Month. Nov 2023 to Feb 2024 gives
            // 12 - 9 = 3.
            months += (endDate.Year - startDate.Year) * 12;
            if (endDate.Month > startDate.Month)
            {
                months += (endDate.Month - startDate.Month);
            }
            else
            {
                months -= (startDate.Month - endDate.Month);
            }
            return months;
        }

        /// <summary>
        /// Weeks start on Sunday regardless of culture, and the result is at midnight. Wed
        /// 2024-03-13 14:30 gives Sun 2024-03-10 00:00.
        /// </summary>
        public static DateTime GetWeekStart(DateTime date)
        {
            // Get the day of week as integer
            int currentWeekDay = (int)date.DayOfWeek;
            // Return date less weekday s
            return date.AddDays(-currentWeekDay).Date;
        }

        /// <summary>
        /// Returns the first day of the calendar quarter (Jan, Apr, Jul or Oct 1) at midnight. It
        /// ignores fiscal years, which GetFiscalDateRange handles.
        /// </summary>
        public static DateTime GetQuarterStart(DateTime date)
        {
            switch (date.Month)
            {
                case 1:
                case 2:
                case 3:
                    return new DateTime(date.Year, 1, 1);
                case 4:
                case 5:
                case 6:
                    return new DateTime(date.Year, 4, 1);
                case 7:
                case 8:
                case 9:
                    return new DateTime(date.Year, 7, 1);
                case 10:
                case 11:
                case 12:
                    return new DateTime(date.Year, 10, 1);
                default:
                    throw new ArgumentException("Invalid date!");
            }
        }

        /// <summary>
        /// The result depends on the calling thread's current culture, so the same date can number
        /// differently on different machines.
        /// </summary>
        public static int GetWeekNumberOfYear(DateTime date)
        {
            //Returns the 1-based number of the week of the year.
            return GetWeekNumberOfYear(date, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Uses the culture's own CalendarWeekRule and FirstDayOfWeek rather than the Sunday rule
        /// of GetWeekStart.
        /// </summary>
        public static int GetWeekNumberOfYear(DateTime date, CultureInfo cultureInfo)
        {
            //Returns the 1-based number of the week of the year.
            return cultureInfo.Calendar.GetWeekOfYear(date, cultureInfo.DateTimeFormat.CalendarWeekRule,
                cultureInfo.DateTimeFormat.FirstDayOfWeek);
        }

        public static int GetWeekNumberOfMonth(DateTime date)
        {
            // Returns the 1-based number of the week of the month.
            return GetWeekNumberOfMonth(date, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Subtracts the week-of-year numbers and adds 1, so the month's first partial week is week
        /// 1. Under a Sunday/FirstDay culture, if the 1st falls on a Friday, the following Monday
        /// is in week 2.
        /// </summary>
        public static int GetWeekNumberOfMonth(DateTime date, CultureInfo cultureInfo)
        {
            DateTime firstDayOfMonth = new DateTime(date.Year, date.Month, 1, 0, 0, 0, 0, date.Kind);
            return GetWeekNumberOfYear(date, cultureInfo) - GetWeekNumberOfYear(firstDayOfMonth, cultureInfo) + 1;
        }

        /// <summary>
        /// Null or empty means the machine's local zone. Otherwise the id must be a system
        /// time-zone id, or FindSystemTimeZoneById throws TimeZoneNotFoundException.
        /// </summary>
        public static DateTime GetLocalNow(string timeZoneName)
        {
            TimeZoneInfo timeZoneInfo = TimeZoneInfo.Local;

            if (!string.IsNullOrEmpty(timeZoneName))
            {
                timeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(timeZoneName);
            }

            return GetLocalNow(timeZoneInfo);
        }

        /// <summary>
        /// Converts the current local clock into the target zone by id. Marking the result
        /// Unspecified keeps later Kind-based conversions from treating it as machine-local.
        /// </summary>
        public static DateTime GetLocalNow(TimeZoneInfo timeZoneInfo)
        {
            if (timeZoneInfo == null)
            {
                timeZoneInfo = TimeZoneInfo.Local;
            }

            return
                DateTime.SpecifyKind(
                    TimeZoneInfo.ConvertTimeBySystemTimeZoneId(DateTime.Now, timeZoneInfo.Id),
                    DateTimeKind.Unspecified);
        }

        /// <summary>
        /// Returns the sentinels unchanged. A Utc value is shifted to local time, while an
        /// Unspecified value is only relabeled Local without moving its clock.
        /// </summary>
        public static DateTime GetTimeInLocalTime(DateTime time)
        {
            if (time == DateTime.MinValue || time == DateTime.MaxValue)
            {
                return time;
            }

            if (time.Kind == DateTimeKind.Utc)
            {
                return time.ToLocalTime();
            }

            if (time.Kind == DateTimeKind.Local)
            {
                return time;
            }

            return DateTime.SpecifyKind(time, DateTimeKind.Local);
        }

        /// <summary>
        /// Resolves the zone name as GetLocalNow(string) does; null or empty means the local zone.
        /// </summary>
        public static DateTime ConvertToTimeZone(DateTime dateTime, string timeZoneName)
        {
            TimeZoneInfo timeZoneInfo = TimeZoneInfo.Local;

            if (!string.IsNullOrEmpty(timeZoneName))
            {
                timeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(timeZoneName);
            }

            return ConvertToTimeZone(dateTime, timeZoneInfo);
        }

        /// <summary>
        /// Converts into the target zone and returns the result with Kind Unspecified.
        /// </summary>
        public static DateTime ConvertToTimeZone(DateTime dateTime, TimeZoneInfo timeZoneInfo)
        {
            if (timeZoneInfo == null)
            {
                timeZoneInfo = TimeZoneInfo.Local;
            }

            // assume that datetime from data source is local time, if kind is not defined
            if (dateTime.Kind == DateTimeKind.Unspecified)
            {
                // Values without a Kind are read as machine-local, so
                // ConvertTimeBySystemTimeZoneId converts from the local zone rather than from UTC.
                dateTime = DateTime.SpecifyKind(dateTime, DateTimeKind.Local);
            }

            return
                DateTime.SpecifyKind(
                    TimeZoneInfo.ConvertTimeBySystemTimeZoneId(dateTime, timeZoneInfo.Id),
                    DateTimeKind.Unspecified);
        }

        /// <summary>
        /// Resolves fromTimeZone as the other overloads do; null or empty means the local zone.
        /// </summary>
        public static DateTime ConvertToLocal(DateTime dateTime, string fromTimeZone)
        {
            TimeZoneInfo timeZoneInfo = TimeZoneInfo.Local;

            if (!string.IsNullOrEmpty(fromTimeZone))
            {
                timeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(fromTimeZone);
            }

            return ConvertToLocal(dateTime, timeZoneInfo);
        }

        /// <summary>
        /// Treats dateTime as wall-clock time in fromTimeZone and converts it to the machine's
        /// local zone.
        /// </summary>
        public static DateTime ConvertToLocal(DateTime dateTime, TimeZoneInfo fromTimeZone)
        {
            // if no timezone info them just return back to the same current time
            if (fromTimeZone == null)
            {
                // Without a source zone, the clock value is kept and only labeled Local.
                return DateTime.SpecifyKind(dateTime, DateTimeKind.Local);
            }

            // convert based on Timezone Id
            return TimeZoneInfo.ConvertTimeBySystemTimeZoneId(
                DateTime.SpecifyKind(dateTime, DateTimeKind.Unspecified),
                fromTimeZone.Id,
                TimeZoneInfo.Local.Id);
        }

        /// <summary>
        /// Keeps only the calendar date, at midnight, labeled Local, with no zone conversion.
        /// </summary>
        public static DateTime GetDateAsLocalDate(DateTime dateTime)
        {
            return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0, DateTimeKind.Local);
        }

        /// <summary>
        /// Copies the fields down to milliseconds and labels them Local; sub-millisecond ticks are
        /// dropped and no conversion takes place.
        /// </summary>
        public static DateTime GetTimeAsLocalTime(DateTime dateTime)
        {
            return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute,
                dateTime.Second, dateTime.Millisecond, DateTimeKind.Local);
        }

        /// <summary>
        /// Each value equals its own name and is matched case-sensitively by GetDateRange or
        /// GetFiscalDateRange. The four fiscal names are accepted only by GetFiscalDateRange.
        /// </summary>
        public static class DateRanges
        {
            public const string Today = "Today";
            public const string Yesterday = "Yesterday";
            public const string ThisWeek = "ThisWeek";
            public const string LastWeek = "LastWeek";
            public const string ThisWeekToDate = "ThisWeekToDate";
            public const string LastWeekToDate = "LastWeekToDate";
            public const string ThisMonth = "ThisMonth";
            public const string LastMonth = "LastMonth";
            public const string ThisMonthToDate = "ThisMonthToDate";
            public const string LastMonthToDate = "LastMonthToDate";
            public const string ThisQuarter = "ThisQuarter";
            public const string LastQuarter = "LastQuarter";
            public const string ThisQuarterToDate = "ThisQuarterToDate";
            public const string LastQuarterToDate = "LastQuarterToDate";
            public const string ThisYear = "ThisYear";
            public const string LastYear = "LastYear";
            public const string ThisYearToDate = "ThisYearToDate";
            public const string LastYearToDate = "LastYearToDate";
            public const string Last7Days = "Last7Days";
            public const string Last14Days = "Last14Days";
            public const string Last28Days = "Last28Days";
            public const string Last30Days = "Last30Days";
            public const string Last60Days = "Last60Days";
            public const string Last90Days = "Last90Days";
            public const string Last120Days = "Last120Days";
            public const string Last180Days = "Last180Days";
            public const string Last365Days = "Last365Days";
            public const string Next30Days = "Next30Days";
            public const string Next60Days = "Next60Days";
            public const string Next90Days = "Next90Days";
            public const string Next120Days = "Next120Days";
            public const string Next180Days = "Next180Days";
            public const string Next365Days = "Next365Days";
            public const string Last2Weeks = "Last2Weeks";
            public const string Last4Weeks = "Last4Weeks";
            public const string Last6Weeks = "Last6Weeks";
            public const string NextWeek = "NextWeek";
            public const string Next2Weeks = "Next2Weeks";
            public const string Next4Weeks = "Next4Weeks";
            public const string Last2Months = "Last2Months";
            public const string Last3Months = "Last3Months";
            public const string Last6Months = "Last6Months";
            public const string Last12Months = "Last12Months";
            public const string NextMonth = "NextMonth";
            public const string Next3Months = "Next3Months";
            public const string Next6Months = "Next6Months";
            public const string Next12Months = "Next12Months";
            public const string ThisFiscalQuarter = "ThisFiscalQuarter";
            public const string LastFiscalQuarter = "LastFiscalQuarter";
            public const string ThisFiscalYear = "ThisFiscalYear";
            public const string LastFiscalYear = "LastFiscalYear";
            public const string PastWeek = "PastWeek";
            public const string PastMonth = "PastMonth";
            public const string Past3Months = "Past3Months";
            public const string Past6Months = "Past6Months";
            public const string Past12Months = "Past12Months";
            public const string All = "All";
        }
        /// <summary>
        /// Period unit for GetDateRange(DateRangeInterval, ...); any other value throws there.
        /// </summary>
        public enum DateRangeInterval
        {
            Day,
            Week,
            Month,
            Quarter,
            Year
        }
    }
}
