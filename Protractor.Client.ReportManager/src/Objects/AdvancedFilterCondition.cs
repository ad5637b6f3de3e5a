/*
 * Decides whether a row of an Infragistics UltraGrid meets a condition on one column, and turns
 * that condition into localized display text. The operator, compare value and an optional range
 * name live in this class's own fields, not in the FilterCondition base. MeetsCriteria reads the
 * cell and picks a typed comparison from the runtime type of the compare value. It runs the chosen
 * helper inside a catch that turns any failure into no match. Null and empty tests and relative
 * date ranges travel as names in the range string. ComparisonOperatorString and CompareValueString
 * read the same three fields to build the label and value text.
 */
using System;
using Infragistics.Win.UltraWinGrid;

using Protractor.Common.Toolkit.Data;

namespace Protractor.Client.ReportManager.Objects
{
    /// <summary>
    /// The base constructor always receives Custom and a null value. Every test and label in this
    /// class reads the private fields declared here, using only Column from the base.
    /// </summary>
    [Serializable]
    internal class AdvancedFilterCondition : FilterCondition
    {
        //   Summary:
        //     Indicates if the cell value is null.
        public const string OperatorIsNull = "IsNull";
        //   Summary:
        //     Indicates if the cell value is not null.
        public const string OperatorIsNotNull = "IsNotNull";
        //   Summary:
        //     Indicates if the cell value is empty.
        public const string OperatorIsEmpty = "IsEmpty";
        //   Summary:
        //     Indicates if the cell value is not empty.
        public const string OperatorIsNotEmpty = "IsNotEmpty";
        /// <summary>
        /// The runtime type of this value picks the comparison path in MeetsCriteria and the
        /// wording in both display properties. A null value sends every row through the string
        /// path.
        /// </summary>
        private object _compareValue;
        /// <summary>
        /// Holds one of the four Operator constants, read when the operator is Custom. It can
        /// instead hold a relative date range name such as Today or LastWeek, read when the compare
        /// value is DateTime.MinValue. It may also stay null.
        /// </summary>
        private String _compareValueRange;
        /// <summary>
        /// Custom is the starting value. An instance made by the private parameterless constructor,
        /// with null value and range, tests rows through the string Custom case, which throws on a
        /// null range and so matches no row.
        /// </summary>
        private FilterComparisionOperator _comparisonOperator = FilterComparisionOperator.Custom;

        /// <summary>
        /// Constructor with no comparison value
        /// </summary>
        private AdvancedFilterCondition()
        { 
        }

        /// <summary>
        /// Leaves the range null. A Custom operator or a DateTime.MinValue compare value needs the
        /// four-argument form, since the string Custom case and CompareValueString both throw on a
        /// null range.
        /// </summary>
        public AdvancedFilterCondition(UltraGridColumn column, FilterComparisionOperator comparisonOperator, object compareValue)
            : this(column, comparisonOperator, compareValue, null)
        {
        }

        /// <summary>
        /// Stores the arguments without checking them against each other. A mismatch such as
        /// Contains with an integer compare value shows up only when MeetsCriteria runs, and then
        /// matches no row.
        /// </summary>
        public AdvancedFilterCondition(UltraGridColumn column, FilterComparisionOperator comparisonOperator, object compareValue, String compareValueRange)
            : base(column, FilterComparisionOperator.Custom, null)
        {
            _comparisonOperator = comparisonOperator;
            _compareValue = compareValue;
            _compareValueRange = compareValueRange;
        }

        /// <summary>
        /// The setter does no checks. Nothing is cached, so MeetsCriteria and both display
        /// properties read the new operator on their next call.
        /// </summary>
        public FilterComparisionOperator ComparisonOperator
        {
            get
            {
                return _comparisonOperator;
            }

            set
            {
                _comparisonOperator = value;
            }
        }

        /// <summary>
        /// Replacing the value with one of another type moves later MeetsCriteria calls to another
        /// path. An Int32 5 with LessThan compares numbers, while the string "5" goes to the string
        /// path, which rejects LessThan and so matches no row.
        /// </summary>
        public object CompareValue
        {
            get
            {
                return _compareValue;
            }

            set
            {
                _compareValue = value;
            }
        }

        /// <summary>
        /// Compared by exact, case-sensitive string equality against the four Operator constants
        /// and the date range names, so "isnull" matches none of them.
        /// </summary>
        public String CompareValueRange
        {
            get
            {
                return _compareValueRange;
            }

            set
            {
                _compareValueRange = value;
            }

        }

        /// <summary>
        /// True only for a boxed bool. Bool is absent from the integer list, so the order of checks
        /// in MeetsCriteria does not decide this case.
        /// </summary>
        public bool IsComapreValueBoolean
        {
            get
            {
                if (_compareValue == null)
                {
                    return false;
                }
                else if (_compareValue is bool)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Matches on the exact type name, so only the eight listed primitive types count. A Char
        /// or an enum value has a different name, is not treated as an integer, and falls to the
        /// string path.
        /// </summary>
        public bool IsCompareValueInteger
        {
            get
            {
                if (_compareValue == null)
                {
                    return false;
                }

                // A boxed nullable integer arrives as its underlying type, so an int? holding 7 is
                // seen as System.Int32 and counts.
                switch (_compareValue.GetType().FullName)
                {
                    case "System.SByte":
                    case "System.Byte":
                    case "System.Int16":
                    case "System.UInt16":
                    case "System.Int32":
                    case "System.UInt32":
                    case "System.Int64":
                    case "System.UInt64":
                        {
                            return true;
                        }
                }

                return false;
            }
        }

        /// <summary>
        /// Single, Double and Decimal each have their own helper, chosen again in MeetsCriteria by
        /// an is test on the same value.
        /// </summary>
        public bool IsCompareValueFloat
        {
            get
            {
                if (_compareValue == null)
                {
                    return false;
                }

                switch (_compareValue.GetType().FullName)
                {
                    case "System.Single":
                    case "System.Double":
                    case "System.Decimal":
                        {
                            return true;
                        }
                }

                return false;
            }
        }

        /// <summary>
        /// Any DateTime counts, including DateTime.MinValue. MeetsCriteriaDateTime and
        /// CompareValueString read MinValue as the cue to use the range name instead.
        /// </summary>
        public bool IsCompareValueDate
        {
            get
            {
                if (_compareValue == null)
                {
                    return false;
                }
                else if (_compareValue is DateTime)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Needs no null check because the is test is false for null. A null compare value is
        /// therefore not reported as a string, even though it goes down the string path.
        /// </summary>
        public bool IsCompareValueString
        {
            get
            {
                if (_compareValue is String)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// True for both IsNull and IsNotNull, and only under the Custom operator. It tells whether
        /// the condition is a null test at all, not which way the test goes, nor whether the
        /// compare value is null.
        /// </summary>
        public bool IsCompareValueNull
        {
            get
            {
                if ((_comparisonOperator == FilterComparisionOperator.Custom) && (_compareValueRange == OperatorIsNull))
                {
                    return true;
                }
                else if ((_comparisonOperator == FilterComparisionOperator.Custom) && (_compareValueRange == OperatorIsNotNull))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Like IsCompareValueNull, this is true for either direction of the empty test and only
        /// under the Custom operator. With a null range or any other operator it is false.
        /// </summary>
        public bool IsCompareValueEmpty
        {
            get
            {
                if ((_comparisonOperator == FilterComparisionOperator.Custom) && (_compareValueRange == OperatorIsEmpty))
                {
                    return true;
                }
                else if ((_comparisonOperator == FilterComparisionOperator.Custom) && (_compareValueRange == OperatorIsNotEmpty))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Any exception thrown while testing a row, such as a failed conversion or a wrong cast, is
        /// swallowed here and the row counts as not matching, so a bad filter or bad data hides
        /// rows rather than showing them. The dispatch is chosen from the type of the compare
        /// value, not from the type of the cell value.
        /// </summary>
        public override bool MeetsCriteria(UltraGridRow row)
        {
            // Column comes from the base, set by the constructor. The cell is read before the try,
            // so a failure inside GetCellValue is not turned into a false result.
            object dataValue = row.GetCellValue(Column);

            try
            {
                // Integer compare values go to the Int64 path only when the cell itself holds
                // Int64 or UInt64. Every other integer cell goes to the Int32 path, which converts
                // the compare value with Convert.ToInt32. An Int64 compare value outside the Int32
                // range makes that conversion throw, and the catch then hides the row.
                if (IsCompareValueInteger)
                {
                    if ((dataValue is Int64) || (dataValue is UInt64))
                    {
                        return MeetsCriteriaInt64(dataValue);
                    }
                    else
                    {
                        // An Int32 cell takes this path, and so does a Decimal or text cell. With
                        // an integer compare value, a text cell holding "12" compares as the
                        // number 12.
                        return MeetsCriteriaInt32(dataValue);
                    }
                }
                else if (IsCompareValueFloat)
                {
                    // The helper is chosen by the compare value's type, and the cell is then
                    // converted to that same type. An Int32 cell against a Double compare value is
                    // therefore compared as Double.
                    if (_compareValue is Single)
                    {
                        return MeetsCriteriaSingle(dataValue);
                    }
                    else if (_compareValue is Double)
                    {
                        return MeetsCriteriaDouble(dataValue);
                    }
                    else if (_compareValue is Decimal)
                    {
                        return MeetsCriteriaDecimal(dataValue);
                    }
                    else
                    {
                        throw new NotSupportedException("Invalid floating data type!");
                    }
                }
                else if (IsComapreValueBoolean)
                {
                    return MeetsCriteriaBoolean(dataValue);
                }
                else if (IsCompareValueDate)
                {
                    return MeetsCriteriaDateTime(dataValue);
                }
                else
                {
                    // Every compare value not caught above lands here, including null, strings,
                    // chars and enums, and all of them are compared as text.
                    return MeetsCriteriaString(dataValue);
                }
            }
            catch
            {
                // This also catches the NotSupportedException each helper throws for an operator
                // it does not handle. An operator that fits no path quietly yields no match rather
                // than an error.
                return false;
            }
        }

        /// <summary>
        /// The cell value is converted with Convert.ToInt32, so a value outside the Int32 range
        /// throws OverflowException, and the catch then counts the row as no match. The compare
        /// value is converted the same way, so any integer type within the Int32 range is
        /// accepted.
        /// </summary>
        private bool MeetsCriteriaInt32(object dataValue)
        {
            // Convert.ToInt32 turns a null cell value into 0, so LessThan with a compare value of
            // 5 matches it. A Double cell is rounded to even: 2.5 becomes 2 and 3.5 becomes 4.
            Int32 dataValueInt = Convert.ToInt32(dataValue);
            Int32 compareValueInt = Convert.ToInt32(_compareValue);

            // CompareTo on two Int32 values orders them as the relational operators do. A text
            // operator such as Contains or Like reaches the default and throws, which
            // MeetsCriteria reports as no match.
            switch (_comparisonOperator)
            {
                //==
                case FilterComparisionOperator.Equals:
                    {
                        return (dataValueInt.CompareTo(compareValueInt) == 0);
                    }
                //!=
                case FilterComparisionOperator.NotEquals:
                    {
                        return (dataValueInt.CompareTo(compareValueInt) != 0);
                    }
                //<
                case FilterComparisionOperator.LessThan:
                    {
                        return (dataValueInt.CompareTo(compareValueInt) < 0);
                    }
                //<=
                case FilterComparisionOperator.LessThanOrEqualTo:
                    {
                        return (dataValueInt.CompareTo(compareValueInt) <= 0);
                    }
                //>
                case FilterComparisionOperator.GreaterThan:
                    {
                        return (dataValueInt.CompareTo(compareValueInt) > 0);
                    }
                //>=
                case FilterComparisionOperator.GreaterThanOrEqualTo:
                    {
                        return (dataValueInt.CompareTo(compareValueInt) >= 0);
                    }
                default:
                    {
                        throw new NotSupportedException("Comparison operation not supported!");
                    }
            }
        }

        /// <summary>
        /// The compare value is converted with Convert.ToInt64, so any integer type in range is
        /// accepted. A UInt64 cell above Int64.MaxValue overflows in Convert.ToInt64.
        /// </summary>
        private bool MeetsCriteriaInt64(object dataValue)
        {
            Int64 dataValueInt = Convert.ToInt64(dataValue);
            // A UInt64 compare value above Int64.MaxValue overflows here as well, and
            // MeetsCriteria turns that into no match.
            Int64 compareValueInt = Convert.ToInt64(_compareValue);

            switch (_comparisonOperator)
            {
                //==
                case FilterComparisionOperator.Equals:
                    {
                        return (dataValueInt.CompareTo(compareValueInt) == 0);
                    }
                //!=
                case FilterComparisionOperator.NotEquals:
                    {
                        return (dataValueInt.CompareTo(compareValueInt) != 0);
                    }
                //<
                case FilterComparisionOperator.LessThan:
                    {
                        return (dataValueInt.CompareTo(compareValueInt) < 0);
                    }
                //<=
                case FilterComparisionOperator.LessThanOrEqualTo:
                    {
                        return (dataValueInt.CompareTo(compareValueInt) <= 0);
                    }
                //>
                case FilterComparisionOperator.GreaterThan:
                    {
                        return (dataValueInt.CompareTo(compareValueInt) > 0);
                    }
                //>=
                case FilterComparisionOperator.GreaterThanOrEqualTo:
                    {
                        return (dataValueInt.CompareTo(compareValueInt) >= 0);
                    }
                default:
                    {
                        throw new NotSupportedException("Comparison operation not supported!");
                    }
            }
        }

        private bool MeetsCriteriaSingle(object dataValue)
        {
            // The unboxing cast cannot fail, since MeetsCriteria sends only a boxed Single here.
            // The cell is narrowed to Single, so a Double cell of 0.1 and a compare value of 0.1f
            // test equal.
            Single dataValueFloat = Convert.ToSingle(dataValue);
            Single compareValueFloat = (Single)_compareValue;

            switch (_comparisonOperator)
            {
                //==
                case FilterComparisionOperator.Equals:
                    {
                        return (dataValueFloat.CompareTo(compareValueFloat) == 0);
                    }
                //!=
                case FilterComparisionOperator.NotEquals:
                    {
                        return (dataValueFloat.CompareTo(compareValueFloat) != 0);
                    }
                //<
                case FilterComparisionOperator.LessThan:
                    {
                        return (dataValueFloat.CompareTo(compareValueFloat) < 0);
                    }
                //<=
                case FilterComparisionOperator.LessThanOrEqualTo:
                    {
                        return (dataValueFloat.CompareTo(compareValueFloat) <= 0);
                    }
                //>
                case FilterComparisionOperator.GreaterThan:
                    {
                        return (dataValueFloat.CompareTo(compareValueFloat) > 0);
                    }
                //>=
                case FilterComparisionOperator.GreaterThanOrEqualTo:
                    {
                        return (dataValueFloat.CompareTo(compareValueFloat) >= 0);
                    }
                default:
                    {
                        throw new NotSupportedException("Comparison operation not supported!");
                    }
            }
        }

        private bool MeetsCriteriaDouble(object dataValue)
        {
            // Double.CompareTo treats NaN as equal to NaN and below every other number. A NaN cell
            // therefore matches LessThan for any compare value, and Equals for a NaN compare
            // value.
            Double dataValueFloat = Convert.ToDouble(dataValue);
            Double compareValueFloat = (Double)_compareValue;

            switch (_comparisonOperator)
            {
                //==
                case FilterComparisionOperator.Equals:
                    {
                        return (dataValueFloat.CompareTo(compareValueFloat) == 0);
                    }
                //!=
                case FilterComparisionOperator.NotEquals:
                    {
                        return (dataValueFloat.CompareTo(compareValueFloat) != 0);
                    }
                //<
                case FilterComparisionOperator.LessThan:
                    {
                        return (dataValueFloat.CompareTo(compareValueFloat) < 0);
                    }
                //<=
                case FilterComparisionOperator.LessThanOrEqualTo:
                    {
                        return (dataValueFloat.CompareTo(compareValueFloat) <= 0);
                    }
                //>
                case FilterComparisionOperator.GreaterThan:
                    {
                        return (dataValueFloat.CompareTo(compareValueFloat) > 0);
                    }
                //>=
                case FilterComparisionOperator.GreaterThanOrEqualTo:
                    {
                        return (dataValueFloat.CompareTo(compareValueFloat) >= 0);
                    }
                default:
                    {
                        throw new NotSupportedException("Comparison operation not supported!");
                    }
            }
        }

        private bool MeetsCriteriaDecimal(object dataValue)
        {
            // A Double cell beyond the Decimal range, such as 1e30, or a NaN cell makes
            // Convert.ToDecimal throw OverflowException. MeetsCriteria reports that as no match.
            Decimal dataValueFloat = Convert.ToDecimal(dataValue);
            Decimal compareValueFloat = (Decimal)_compareValue;

            switch (_comparisonOperator)
            {
                //==
                case FilterComparisionOperator.Equals:
                    {
                        return (dataValueFloat.CompareTo(compareValueFloat) == 0);
                    }
                //!=
                case FilterComparisionOperator.NotEquals:
                    {
                        return (dataValueFloat.CompareTo(compareValueFloat) != 0);
                    }
                //<
                case FilterComparisionOperator.LessThan:
                    {
                        return (dataValueFloat.CompareTo(compareValueFloat) < 0);
                    }
                //<=
                case FilterComparisionOperator.LessThanOrEqualTo:
                    {
                        return (dataValueFloat.CompareTo(compareValueFloat) <= 0);
                    }
                //>
                case FilterComparisionOperator.GreaterThan:
                    {
                        return (dataValueFloat.CompareTo(compareValueFloat) > 0);
                    }
                //>=
                case FilterComparisionOperator.GreaterThanOrEqualTo:
                    {
                        return (dataValueFloat.CompareTo(compareValueFloat) >= 0);
                    }
                default:
                    {
                        throw new NotSupportedException("Comparison operation not supported!");
                    }
            }
        }

        /// <summary>
        /// Non-bool cell values are parsed from their text through ConvertHelper. The compare value
        /// must be a bool, because the cast throws otherwise. Only Equals and NotEquals are
        /// supported; any other operator throws, and the catch hides the row.
        /// </summary>
        private bool MeetsCriteriaBoolean(object dataValue)
        {
            Boolean dataValueBoolean = false;
            if (dataValue is Boolean)
            {
                dataValueBoolean = (Boolean)dataValue;
            }
            else
            {
                // A null cell makes ToString throw here, so against a bool compare value a null
                // cell never matches, even under NotEquals.
                dataValueBoolean = ConvertHelper.ToBoolean(dataValue.ToString());
            }
            Boolean compareValueBoolean = (Boolean)_compareValue;

            switch (_comparisonOperator)
            {
                //==
                case FilterComparisionOperator.Equals:
                    {
                        return dataValueBoolean == compareValueBoolean;
                    }
                //!=
                case FilterComparisionOperator.NotEquals:
                    {
                        return (dataValueBoolean != compareValueBoolean);
                    }
                default:
                    {
                        throw new NotSupportedException("Comparison operation not supported!");
                    }
            }
        }

        private bool MeetsCriteriaDateTime(object dataValue)
        {
            // Convert.ToDateTime turns a null cell value into DateTime.MinValue, so such a cell
            // counts as earlier than any later start date. A text cell is parsed with the current
            // culture.
            DateTime dataValueDate = Convert.ToDateTime(dataValue);
            DateTime compareStartDate = DateTime.MinValue;
            DateTime compareEndDate = DateTime.MinValue;

            // A compare value of DateTime.MinValue means no fixed date is set. In that case the
            // named relative range in _compareValueRange decides the days. Convert.ToDateTime is
            // applied to the compare value here, so a non-date compare value throws, and
            // MeetsCriteria treats that as no match.
            if ((_compareValue != null) && (Convert.ToDateTime(_compareValue) > DateTime.MinValue))
            {
                compareStartDate = Convert.ToDateTime(_compareValue).Date;
                // A fixed compare value widens to its whole calendar day. A value at 15:30 on a
                // day D gives start D 00:00 and end D+1 00:00, and its time of day is dropped.
                compareEndDate = compareStartDate.AddDays(1.0);
            }
            else
            {
                DateHelper.GetDateRange(_compareValueRange, out compareStartDate, out compareEndDate);
                // Moves the exclusive bound one day past the end date that GetDateRange returns.
                // The tests below require a cell before compareEndDate, so cells on that end date
                // still count when the end is a midnight.
                compareEndDate = compareEndDate.AddDays(1.0);
            }

            switch (_comparisonOperator)
            {
                //==
                case FilterComparisionOperator.Equals:
                    {
                        // Equals means any time inside the window. A cell at D 23:59 matches, and
                        // one at D+1 00:00 does not.
                        return (dataValueDate >= compareStartDate) && (dataValueDate < compareEndDate);
                    }
                //!=
                case FilterComparisionOperator.NotEquals:
                    {
                        return (dataValueDate < compareStartDate) || (dataValueDate >= compareEndDate);
                    }
                //<
                case FilterComparisionOperator.LessThan:
                    {
                        // LessThan means strictly before the window's first moment, so any time on
                        // D itself fails.
                        return (dataValueDate < compareStartDate);
                    }
                //<=
                case FilterComparisionOperator.LessThanOrEqualTo:
                    {
                        // LessThanOrEqualTo is bounded by compareEndDate rather than the start, so
                        // every time on D, including 23:59, counts.
                        return (dataValueDate < compareEndDate);
                    }
                //>
                case FilterComparisionOperator.GreaterThan:
                    {
                        // GreaterThan starts only after the whole window. A cell later on D than
                        // the compare time still fails.
                        return (dataValueDate >= compareEndDate);
                    }
                //>=
                case FilterComparisionOperator.GreaterThanOrEqualTo:
                    {
                        // GreaterThanOrEqualTo takes in the whole first day from its midnight, so
                        // a cell at D 00:00 matches.
                        return (dataValueDate >= compareStartDate);
                    }
                default:
                    {
                        throw new NotSupportedException("Comparison operation not supported!");
                    }
            }
        }

        /// <summary>
        /// A null compare value stays null here. CompareTo(null) then treats every cell as greater,
        /// so Equals never matches, while IndexOf and StartsWith throw on null and the catch hides
        /// the row. Equals and NotEquals use culture-aware, case-sensitive CompareTo. The
        /// Contains, StartsWith and EndsWith cases ignore case with ordinal comparison.
        /// </summary>
        private bool MeetsCriteriaString(object dataValue)
        {
            // A null cell value gives an empty string, so the empty and null checks see it as empty.
            String dataValueString = Convert.ToString(dataValue);
            String compareValueString = null;

            if (_compareValue != null)
            {
                // Every compare value type becomes text here, so an enum compares by its name and
                // a char as a one-letter string.
                compareValueString = _compareValue.ToString();
            }

            switch (_comparisonOperator)
            {
                //==
                case FilterComparisionOperator.Equals:
                    {
                        // A cell "abc" fails Equals against "ABC", yet passes Contains, StartsWith
                        // and EndsWith below, which ignore case.
                        return (dataValueString.CompareTo(compareValueString) == 0);
                    }
                //!=
                case FilterComparisionOperator.NotEquals:
                    {
                        return (dataValueString.CompareTo(compareValueString) != 0);
                    }
                //String.Contains()
                case FilterComparisionOperator.Contains:
                    {
                        // An empty compare string is found at index 0 of every cell, so Contains
                        // then matches all rows and DoesNotContain none. StartsWith and EndsWith
                        // behave the same way with an empty string.
                        return dataValueString.IndexOf(compareValueString, StringComparison.OrdinalIgnoreCase) >= 0;
                    }
                //!String.Contains()
                case FilterComparisionOperator.DoesNotContain:
                    {
                        return dataValueString.IndexOf(compareValueString, StringComparison.OrdinalIgnoreCase) == -1;
                    }
                //String.StartsWith()
                case FilterComparisionOperator.StartsWith:
                    {
                        return dataValueString.StartsWith(compareValueString, StringComparison.OrdinalIgnoreCase);
                    }
                //!String.StartsWith()
                case FilterComparisionOperator.DoesNotStartWith:
                    {
                        return !dataValueString.StartsWith(compareValueString, StringComparison.OrdinalIgnoreCase);
                    }
                //String.EndsWith()
                case FilterComparisionOperator.EndsWith:
                    {
                        return dataValueString.EndsWith(compareValueString, StringComparison.OrdinalIgnoreCase);
                    }
                //!String.EndsWith()
                case FilterComparisionOperator.DoesNotEndWith:
                    {
                        return !dataValueString.EndsWith(compareValueString, StringComparison.OrdinalIgnoreCase);
                    }
                //*?
                case FilterComparisionOperator.Like:
                    {
                        // The wildcard test is left entirely to StringHelper.WildcardMatch, and
                        // NotLike is just its negation, so both cases follow whatever rules that
                        // helper applies.
                        return StringHelper.WildcardMatch(dataValueString, compareValueString);
                    }
                //!(*?)
                case FilterComparisionOperator.NotLike:
                    {
                        return !StringHelper.WildcardMatch(dataValueString, compareValueString);
                    }
                //Custom
                case FilterComparisionOperator.Custom:
                    {
                        // Here the range, not the compare value, selects the test. IsNull and
                        // IsEmpty run the same check, as do IsNotNull and IsNotEmpty, so a cell
                        // holding one space counts as neither null nor empty.
                        if (CompareValueRange == OperatorIsNull)
                        {
                            return (dataValueString.CompareTo(String.Empty) == 0);
                        }
                        else if (CompareValueRange == OperatorIsNotNull)
                        {
                            return (dataValueString.CompareTo(String.Empty) != 0);
                        }
                        else if (CompareValueRange == OperatorIsEmpty)
                        {
                            return (dataValueString.CompareTo(String.Empty) == 0);
                        }
                        else if (CompareValueRange == OperatorIsNotEmpty)
                        {
                            return (dataValueString.CompareTo(String.Empty) != 0);
                        }

                        // A Custom operator with a null or unknown range ends here, and
                        // MeetsCriteria reports it as no match.
                        throw new NotSupportedException("Comparison operation not supported!");
                    }
                default:
                    {
                        // Relational operators such as LessThan have no text form here, so with a
                        // string compare value they match no row.
                        throw new NotSupportedException("Comparison operation not supported!");
                    }
            }
        }

        /// <summary>
        /// Builds the operator label shown to the user from the same fields MeetsCriteria reads,
        /// without touching a row. An unknown operator throws here instead of being swallowed.
        /// </summary>
        public string ComparisonOperatorString
        {
            get
            {
                switch (_comparisonOperator)
                {
                    //String.Contains()
                    case FilterComparisionOperator.Contains:
                        {
                            return i18n.UserInterface.Filter_Operator_Contains;
                        }
                    //!String.Contains()
                    case FilterComparisionOperator.DoesNotContain:
                        {
                            return i18n.UserInterface.Filter_Operator_Does_Not_Contain;
                        }
                    //String.StartsWith()
                    case FilterComparisionOperator.StartsWith:
                        {
                            return i18n.UserInterface.Filter_Operator_Starts_With;
                        }
                    //!String.StartsWith()
                    case FilterComparisionOperator.DoesNotStartWith:
                        {
                            return i18n.UserInterface.Filter_Operator_Does_Not_Start_With;
                        }
                    //String.EndsWith()
                    case FilterComparisionOperator.EndsWith:
                        {
                            return i18n.UserInterface.Filter_Operator_Ends_With;
                        }
                    //!String.EndsWith()
                    case FilterComparisionOperator.DoesNotEndWith:
                        {
                            return i18n.UserInterface.Filter_Operator_Does_Not_End_With;
                        }
                    //*?
                    case FilterComparisionOperator.Like:
                        {
                            return i18n.UserInterface.Filter_Operator_Like;
                        }
                    //!(*?)
                    case FilterComparisionOperator.NotLike:
                        {
                            return i18n.UserInterface.Filter_Operator_Not_Like;
                        }
                    //==
                    case FilterComparisionOperator.Equals:
                        {
                            // Equals and NotEquals get localized wording for string, bool and date
                            // compare values. Numbers and a null compare value fall through to the
                            // plain symbols "=" and "<>".
                            if (IsCompareValueString)
                            {
                                return i18n.UserInterface.Filter_Operator_String_Equal;
                            }
                            else if (IsComapreValueBoolean)
                            {
                                return i18n.UserInterface.Filter_Operator_Boolean_Equal;
                            }
                            else if (IsCompareValueDate)
                            {
                                return i18n.UserInterface.Filter_Operator_Date_Equal;
                            }
                            else
                            {
                                return "=";
                            }
                        }
                    //!=
                    case FilterComparisionOperator.NotEquals:
                        {
                            if (IsCompareValueString)
                            {
                                return i18n.UserInterface.Filter_Operator_String_Not_Equal;
                            }
                            else if (IsComapreValueBoolean)
                            {
                                return i18n.UserInterface.Filter_Operator_Boolean_Not_Equal;
                            }
                            else if (IsCompareValueDate)
                            {
                                return i18n.UserInterface.Filter_Operator_Date_Not_Equal;
                            }
                            else
                            {
                                return "<>";
                            }
                        }
                    //<
                    case FilterComparisionOperator.LessThan:
                        {
                            // Ordering operators have localized wording only for dates. Integers,
                            // floats and any other value show a bare symbol such as "<".
                            if (IsCompareValueDate)
                            {
                                return i18n.UserInterface.Filter_Operator_Date_Less_Than;
                            }
                            else
                            {
                                return "<";
                            }
                        }
                    //<=
                    case FilterComparisionOperator.LessThanOrEqualTo:
                        {
                            if (IsCompareValueDate)
                            {
                                return i18n.UserInterface.Filter_Operator_Date_Less_Than_Equal;
                            }
                            else
                            {
                                return "<=";
                            }
                        }
                    //>
                    case FilterComparisionOperator.GreaterThan:
                        {
                            if (IsCompareValueDate)
                            {
                                return i18n.UserInterface.Filter_Operator_Date_Greater_Than;
                            }
                            else
                            {
                                return ">";
                            }
                        }
                    //>=
                    case FilterComparisionOperator.GreaterThanOrEqualTo:
                        {
                            if (IsCompareValueDate)
                            {
                                return i18n.UserInterface.Filter_Operator_Date_Greater_Than_Equal;
                            }
                            else
                            {
                                return ">=";
                            }
                        }
                    //Custom
                    case FilterComparisionOperator.Custom:
                        {
                            // Known range names get localized labels. Any other range, including
                            // null, is returned as it stands, so the label itself can be null.
                            if (_compareValueRange == OperatorIsNull)
                            {
                                return i18n.UserInterface.Filter_Operator_Is_Null;
                            }
                            else if (_compareValueRange == OperatorIsNotNull)
                            {
                                return i18n.UserInterface.Filter_Operator_Is_Not_Null;
                            }
                            else if (_compareValueRange == OperatorIsEmpty)
                            {
                                return i18n.UserInterface.Filter_Operator_Is_Empty;
                            }
                            else if (_compareValueRange == OperatorIsNotEmpty)
                            {
                                return i18n.UserInterface.Filter_Operator_Is_Not_Empty;
                            }

                            return _compareValueRange;
                        }
                    default:
                        {
                            // Nothing in this property catches this, so an operator outside the
                            // listed ones reaches the caller as an exception.
                            throw new NotSupportedException("Invalid comparison operator!");
                        }
                }
            }
        }

        /// <summary>
        /// Formats the compare value for display. The format is chosen by exact type name, the same
        /// way IsCompareValueInteger and IsCompareValueFloat classify values.
        /// </summary>
        public string CompareValueString
        {
            get
            {
                // A Custom null or empty test built with a null compare value therefore shows no
                // value text.
                if (_compareValue == null)
                {
                    return String.Empty;
                }

                switch (_compareValue.GetType().FullName)
                {
                    case "System.Boolean":
                        {
                            if ((bool)_compareValue)
                            {
                                return i18n.UserInterface.Boolean_True;
                            }
                            else
                            {
                                return i18n.UserInterface.Boolean_False;
                            }
                        }
                    case "System.SByte":
                        {
                            // The "d" format gives plain decimal digits with the culture's
                            // negative sign and no group separators, so -42000 shows as "-42000".
                            return ((SByte)_compareValue).ToString("d");
                        }
                    case "System.Byte":
                        {
                            return ((Byte)_compareValue).ToString("d");
                        }
                    case "System.Int16":
                        {
                            return ((Int16)_compareValue).ToString("d");
                        }
                    case "System.UInt16":
                        {
                            return ((UInt16)_compareValue).ToString("d");
                        }
                    case "System.Int32":
                        {
                            return ((Int32)_compareValue).ToString("d");
                        }
                    case "System.UInt32":
                        {
                            return ((UInt32)_compareValue).ToString("d");
                        }
                    case "System.Int64":
                        {
                            return ((Int64)_compareValue).ToString("d");
                        }
                    case "System.UInt64":
                        {
                            return ((UInt64)_compareValue).ToString("d");
                        }
                    case "System.Single":
                        {
                            // The "f" format uses the culture's default count of decimal digits.
                            // With two such digits, 2.5 shows as "2.50" and 3.14159 as "3.14", so
                            // the shown text can differ from the value MeetsCriteria compares.
                            return ((Single)_compareValue).ToString("f");
                        }
                    case "System.Double":
                        {
                            return ((Double)_compareValue).ToString("f");
                        }
                    case "System.Decimal":
                        {
                            return ((Decimal)_compareValue).ToString("f");
                        }
                    case "System.DateTime":
                        {
                            // A real date shows in the culture's short date pattern.
                            // DateTime.MinValue means a relative range, so the range name is
                            // translated instead.
                            if ((_compareValue != null) && (Convert.ToDateTime(_compareValue) > DateTime.MinValue))
                            {
                                return ((DateTime)_compareValue).ToString("d");
                            }

                            // Only the names listed here have display text. They are matched
                            // exactly and case-sensitively, and a null range reaches the default.
                            switch (_compareValueRange)
                            {
                                case "Today":
                                    {
                                        return i18n.UserInterface.Date_Range_Today;
                                    }
                                case "Yesterday":
                                    {
                                        return i18n.UserInterface.Date_Range_Yesterday;
                                    }
                                case "ThisWeek":
                                    {
                                        return i18n.UserInterface.Date_Range_This_Week;
                                    }
                                case "ThisWeekToDate":
                                    {
                                        return i18n.UserInterface.Date_Range_This_Week_To_Date;
                                    }
                                case "LastWeek":
                                    {
                                        return i18n.UserInterface.Date_Range_Last_Week;
                                    }
                                case "LastWeekToDate":
                                    {
                                        return i18n.UserInterface.Date_Range_Last_Week_To_Date;
                                    }
                                case "ThisMonth":
                                    {
                                        return i18n.UserInterface.Date_Range_This_Month;
                                    }
                                case "ThisMonthToDate":
                                    {
                                        return i18n.UserInterface.Date_Range_This_Month_To_Date;
                                    }
                                case "LastMonth":
                                    {
                                        return i18n.UserInterface.Date_Range_Last_Month;
                                    }
                                case "LastMonthToDate":
                                    {
                                        return i18n.UserInterface.Date_Range_Last_Month_To_Date;
                                    }
                                case "ThisQuarter":
                                    {
                                        return i18n.UserInterface.Date_Range_This_Quarter;
                                    }
                                case "ThisQuarterToDate":
                                    {
                                        return i18n.UserInterface.Date_Range_This_Quarter_To_Date;
                                    }
                                case "LastQuarter":
                                    {
                                        return i18n.UserInterface.Date_Range_Last_Quarter;
                                    }
                                case "LastQuarterToDate":
                                    {
                                        return i18n.UserInterface.Date_Range_Last_Quarter_To_Date;
                                    }
                                case "ThisYear":
                                    {
                                        return i18n.UserInterface.Date_Range_This_Year;
                                    }
                                case "ThisYearToDate":
                                    {
                                        return i18n.UserInterface.Date_Range_This_Year_To_Date;
                                    }
                                case "LastYear":
                                    {
                                        return i18n.UserInterface.Date_Range_Last_Year;
                                    }
                                case "LastYearToDate":
                                    {
                                        return i18n.UserInterface.Date_Range_Last_Year_To_Date;
                                    }
                                case "Last7Days":
                                    {
                                        return i18n.UserInterface.Date_Range_Last_7_Days;
                                    }
                                case "Last14Days":
                                    {
                                        return i18n.UserInterface.Date_Range_Last_14_Days;
                                    }
                                case "Last28Days":
                                    {
                                        return i18n.UserInterface.Date_Range_Last_28_Days;
                                    }
                                case "Last30Days":
                                    {
                                        return i18n.UserInterface.Date_Range_Last_30_Days;
                                    }
                                case "Last60Days":
                                    {
                                        return i18n.UserInterface.Date_Range_Last_60_Days;
                                    }
                                case "Last90Days":
                                    {
                                        return i18n.UserInterface.Date_Range_Last_90_Days;
                                    }
                                case "Last120Days":
                                    {
                                        return i18n.UserInterface.Date_Range_Last_120_Days;
                                    }
                                case "Last2Weeks":
                                    {
                                        return i18n.UserInterface.Date_Range_Last_2_Weeks;
                                    }
                                case "Last4Weeks":
                                    {
                                        return i18n.UserInterface.Date_Range_Last_4_Weeks;
                                    }
                                default:
                                    {
                                        // Nothing here catches this, so a range name with no label
                                        // throws to whoever asks for the display text.
                                        throw new NotSupportedException("Comparison data range not supported!");
                                    }
                            }
                        }
                    default:
                        {
                            // Strings, chars, enums and any other unlisted type show their own
                            // ToString text unchanged.
                            return _compareValue.ToString();
                        }
                }
            }
        }
    }
}
