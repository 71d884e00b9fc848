/*
 * Represents a date whose month or day may be unknown. It is stored as a DateTime in which an
 * unknown part holds 1, with a flag recording that the part is unknown. Month and Day report 0 for
 * unknown parts, and formatting and equality use the flags, while ordering and the hash look only
 * at the stored DateTime. Parse reads dash input as year-month-day, dot input as day.month.year,
 * and anything else by the culture's short date pattern; a 0 month or day marks that part unknown.
 * ToString turns a .NET format into a template by formatting a fixed sample date.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Globalization;
using System.Linq;
using System.Threading;
using elneLia.Helpers;

namespace fenlaNex.Core.Components
{
    [Newtonsoft.Json.JsonConverter(typeof(DateZeroJsonConverter))]
    [System.ComponentModel.TypeConverter(typeof(DateZeroConverter))]
    public class DateZero : IFormattable, IComparable, IComparable<DateTime>, IEquatable<DateTime>,
        IComparable<DateZero>, IEquatable<DateZero>
    {
        /// <summary>
        /// Holds the date with 1 in place of any unknown month or day. It is protected, so
        /// subclasses can read and replace it.
        /// </summary>
        protected DateTime _date;

        /// <summary>
        /// Leaves _date at DateTime's default with both flags false; Parse returns this for null or
        /// empty input.
        /// </summary>
        public DateZero()
        {

        }

        /// <summary>
        /// A month or day of 0 is stored as 1 with its flag set. For example, (2020, 0, 0) keeps
        /// 2020-01-01 internally, while Month and Day return 0. Other out-of-range values throw
        /// from the DateTime constructor.
        /// </summary>
        public DateZero(int year, int month, int day)
        {
            MonthZero = month == 0;
            DayZero = day == 0;
            _date = new DateTime(
                year,
                MonthZero ? 1 : month,
                DayZero ? 1 : day
            );
        }

        /// <summary>
        /// A full DateTime has both parts known; its time of day is kept and appears in formats
        /// that show time.
        /// </summary>
        public DateZero(DateTime dt)
        {
            MonthZero = false;
            DayZero = false;
            _date = dt;
        }

        public bool DayZero { get; private set; }
        public bool MonthZero { get; private set; }

        [Column] public int Year
        {
            get => _date.Year;
            // Rebuilds _date with the stored month and day (1 for unknown parts), so the flags are
            // unchanged.
            set => _date = new DateTime(value, _date.Month, _date.Day);
        }

        [Column] public int Month
        {
            get => MonthZero ? 0 : _date.Month;
            set
            {
                MonthZero = value == 0;
                // Setting 0 marks the month unknown and stores 1. The stored day is kept, so an
                // unknown day stays unknown.
                _date = new DateTime(Year, MonthZero ? 1 : value, _date.Day);
            }
        }

        [Column] public int Day
        {
            get => DayZero ? 0 : _date.Day;
            set
            {
                DayZero = value == 0;
                // Uses _date.Month rather than Month, so an unknown month keeps its stored 1
                // instead of passing 0.
                _date = new DateTime(Year, _date.Month, DayZero ? 1 : value);
            }
        }

        /// <summary>
        /// Dispatches by runtime type. A null argument matches neither type and throws
        /// ArgumentException.
        /// </summary>
        public int CompareTo(object other)
        {
            if (other is DateZero)
            {
                return CompareTo(other as DateZero);
            }

            if (other is DateTime)
            {
                return CompareTo((DateTime) other);
            }

            throw new ArgumentException("Object is neither of type DateZero nor of type DateTime", "other");
        }

        public int CompareTo(DateTime other)
        {
            return _date.CompareTo(other);
        }

        public int CompareTo(DateZero other)
        {
            if (other == null)
            {
                throw new ArgumentNullException("other");
            }

            // Ordering ignores the flags, so 2020 with an unknown month and day compares as 0
            // against 2020-01-01, even though Equals tells the two apart.
            return _date.CompareTo(other._date);
        }

        public bool Equals(DateTime other)
        {
            // Equal only when both parts are known and the stored value matches exactly, time
            // included.
            return _date.Equals(other) &&
                   !MonthZero && !DayZero;
        }

        public bool Equals(DateZero other)
        {
            return other != null && _date.Equals(other._date) && MonthZero == other.MonthZero &&
                   DayZero == other.DayZero;
        }

        /// <summary>
        /// Formats the sample 9876-12-23 21:45:56 with the given format, then replaces the first
        /// occurrence of each sample number with a placeholder: {0:0000} for the year, {1:00} for
        /// the month, {2:00} for the day, then hour, minute and second. With the invariant "d"
        /// pattern the sample gives 12/23/9876 and the template {1:00}/{2:00}/{0:0000}. A null or
        /// blank format uses the sample's default string.
        /// </summary>
        public string ToString(string format, IFormatProvider formatProvider)
        {
            var sample = new DateTime(9876, 12, 23, 21, 45, 56);
            var sampleString = string.IsNullOrWhiteSpace(format) ? sample.ToString(formatProvider) : sample.ToString(format, formatProvider);

            var formatted = sampleString;
            if (sampleString.IndexOf("9876") >= 0)
            {
                formatted = formatted.Substring(0, formatted.IndexOf("9876")) + "{0:0000}" +
                            formatted.Substring(formatted.IndexOf("9876") + 4, formatted.Length - formatted.IndexOf("9876") - 4);
            }

            if (sampleString.IndexOf("12") >= 0)
            {
                formatted = formatted.Substring(0, formatted.IndexOf("12")) + "{1:00}" +
                            formatted.Substring(formatted.IndexOf("12") + 2, formatted.Length - formatted.IndexOf("12") - 2);
            }

            if (sampleString.IndexOf("23") >= 0)
            {
                formatted = formatted.Substring(0, formatted.IndexOf("23")) + "{2:00}" +
                            formatted.Substring(formatted.IndexOf("23") + 2, formatted.Length - formatted.IndexOf("23") - 2);
            }

            if (sampleString.IndexOf("21") >= 0)
            {
                formatted = formatted.Substring(0, formatted.IndexOf("21")) + "{3:00}" +
                            formatted.Substring(formatted.IndexOf("21") + 2, formatted.Length - formatted.IndexOf("21") - 2);
            }

            if (sampleString.IndexOf("45") >= 0)
            {
                formatted = formatted.Substring(0, formatted.IndexOf("45")) + "{4:00}" +
                            formatted.Substring(formatted.IndexOf("45") + 2, formatted.Length - formatted.IndexOf("45") - 2);
            }

            if (sampleString.IndexOf("56") >= 0)
            {
                formatted = formatted.Substring(0, formatted.IndexOf("56")) + "{5:00}" +
                            formatted.Substring(formatted.IndexOf("56") + 2, formatted.Length - formatted.IndexOf("56") - 2);
            }

            // Month and Day go through the properties, so unknown parts print as 00. For example,
            // DateZero(2020, 0, 5) with the template above gives 00/05/2020.
            return string.Format(
                formatted,
                Year,
                Month,
                Day,
                _date.Hour,
                _date.Minute,
                _date.Second
            );
        }

        public static explicit operator DateTime?(DateZero dtz)
        {
            // The cast to object keeps this null test from calling the overloaded == below. The
            // result drops the flags and carries the stored 1 for unknown parts.
            if ((object) dtz == null)
            {
                return null;
            }

            return dtz._date;
        }

        /// <summary>
        /// Null maps to null; any other value gives a DateZero with both parts known.
        /// </summary>
        public static explicit operator DateZero(DateTime? dt)
        {
            if ((dt != null))
            {
                return new DateZero((DateTime) dt);
            }

            return null;
        }

        public override string ToString()
        {
            return ToString("d");
        }

        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentCulture);
        }

        public string ToShortDateString()
        {
            return ToString("d");
        }

        /// <summary>
        /// Any exception from Parse, such as a missing part or a non-numeric part, becomes false
        /// with a null date.
        /// </summary>
        public static bool TryParse(string v, out DateZero date)
        {
            try
            {
                date = DateZero.Parse(v);
                return true;
            }
            catch
            {
                date = null;
                return false;
            }
        }

        public static DateZero Parse(string value)
        {
            return DateZero.Parse(value, Thread.CurrentThread.CurrentCulture /* do not use Thread.CurrentThread.CurrentUICulture here */);
        }

        public static DateZero Parse(string value, CultureInfo culture)
        {
            // Null or empty input gives the default DateZero instead of throwing.
            if (string.IsNullOrEmpty(value))
            {
                return new DateZero();
            }

            // The short date pattern drives only the last branch and the error messages.
            var culturalDateFormatString = culture.DateTimeFormat.ShortDatePattern;
            int year, month, day;

            // Dash input is read as year-month-day when the culture does not separate with dashes
            // or the first part has four digits; a time after a space or 'T' is ignored. For
            // example, "2020-00-00" gives unknown month and day.
            if (value.Contains("-") &&
                (culture.DateTimeFormat.DateSeparator != "-" || value.Split('-')[0].Trim().Length == 4))
            {
                var parts = value.Split(new char[] {'-', ' ', 'T'});
                year = int.Parse(parts[0]);
                month = int.Parse(parts[1]);
                day = int.Parse(parts[2]);
            }
            else if (value.Contains("."))
            {
                var parts = value.Split(new char[] {'.', ' '});
                year = int.Parse(parts[2]);
                month = int.Parse(parts[1]);
                day = int.Parse(parts[0]);
            }
            else
            {
                // Finds where year, month and day sit in the culture's short date pattern. MM is
                // tried before M, and dd before d.
                var yearIndex = culturalDateFormatString.IndexOf("yyyy");
                int monthIndex = culturalDateFormatString.IndexOf("MM") > -1 ? culturalDateFormatString.IndexOf("MM") : (culturalDateFormatString.IndexOf("MMM") > -1 ? culturalDateFormatString.IndexOf("MMM") : culturalDateFormatString.IndexOf("M"));
                int dayIndex = culturalDateFormatString.IndexOf("dd") > -1 ? culturalDateFormatString.IndexOf("dd") : culturalDateFormatString.IndexOf("d");

                // A pattern with only a two-digit year is rejected.
                if ((yearIndex == -1) && (culturalDateFormatString.IndexOf("yy") > -1))
                {
                    throw new NotImplementedException("How should i convert " + culturalDateFormatString + " to a four-diggit year?");
                }

                // Sorting the three pattern positions gives the order in which the parts appear in
                // the input. Each tuple pairs a position with the value the loop fills in. For the
                // en-US pattern M/d/yyyy, month is at 0, day at 2 and year at 4, so "3/0/2020"
                // reads month 3, day 0 (unknown) and year 2020.
                var order = (new[] {yearIndex, monthIndex, dayIndex}).OrderBy(x => x).Select(x => new Tuple<int, int>(x, 0)).ToArray();

                // Splits on the culture's separator and on spaces, dropping empty entries. Fewer
                // than three parts throw, and only the first three are read, so a trailing time is
                // ignored.
                var dateParts = value.Split(culture.DateTimeFormat.DateSeparator.ToCharArray().Concat(new[] {' '}).ToArray(), StringSplitOptions.RemoveEmptyEntries);
                if (dateParts.Length < 3)
                {
                    throw new InvalidOperationException();
                }

                for (int index = 0; index < Math.Min(dateParts.Length, order.Length); index++)
                {
                    string part = dateParts[index].Trim();
                    int partInt;

                    // workaround für monate im textformat
                    if ((part.Length == 0) && (dateParts[index].Length > 0) && (order.ElementAt(index).Item1 == monthIndex))
                    {
                        var monthInt = Array.IndexOf(culture.DateTimeFormat.AbbreviatedMonthNames, dateParts[index]);
                        if (monthInt > -1)
                        {
                            part = (monthInt + 1).ToString();
                        }
                    }

                    if ((part.Length > 0) && int.TryParse(part, out partInt))
                    {
                        // Stores the number beside its pattern position. A part that is not an
                        // integer throws, which TryParse turns into false.
                        order.SetValue(new Tuple<int, int>(order.ElementAt(index).Item1, partInt), index);
                    }
                    else
                    {
                        throw new InvalidOperationException("Could not translate date-part to number ('" + dateParts[index].Trim() + "' - " + culturalDateFormatString + ")");
                    }
                }

                // Picks each value back out by its pattern position.
                year = order.Single(x => x.Item1 == yearIndex).Item2;
                month = order.Single(x => x.Item1 == monthIndex).Item2;
                day = order.Single(x => x.Item1 == dayIndex).Item2;

                // Four-digit years stay as they are; smaller values are mapped by the calendar's
                // two-digit year rule.
                year = culture.DateTimeFormat.Calendar.ToFourDigitYear(year);
            }

            // A 0 month or day from any branch becomes an unknown part here.
            return new DateZero(year, month, day);
        }

        /// <summary>
        /// A DateTime goes through Equals(DateTime); any other type, or null, is not equal.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is DateZero)
            {
                return Equals(other as DateZero);
            }
            else if (other is DateTime)
            {
                return Equals((DateTime) other);
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Only _date is hashed, so values that differ only in their flags share a hash; Equals
            // still tells them apart.
            return _date.GetHashCode();
        }

        public static bool operator ==(DateZero d1, DateZero d2)
        {
            // When d1 is null, the result is true only if d2 is also null; otherwise
            // Equals(DateZero) decides, flags included.
            return d1?.Equals(d2) ?? (object) d1 == (object) d2;
        }

        public static bool operator !=(DateZero d1, DateZero d2)
        {
            return !(d1?.Equals(d2) ?? (object) d1 == (object) d2);
        }
    }
}
