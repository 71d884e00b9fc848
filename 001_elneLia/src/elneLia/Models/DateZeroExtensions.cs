/*
 * Works out whole years of age from a DateZero birth date, whose month and day may be unknown. A
 * null value or a year outside DateTime's range gives null.
 */
using fenlaNex.Core.Components;
using System;

namespace elneLia.Models
{
    public static class DateZeroExtensions
    {
        public static int? CalculateAge(this DateZero value)
        {
            return CalculateAge(value, DateTime.Now);
        }

        public static int? CalculateAge(this DateZero value, DateTime referenceDate)
        {
            if (value == null || value.Year < DateTime.MinValue.Year || value.Year > DateTime.MaxValue.Year)
                return null;

            var age = referenceDate.Year - value.Year;

            // Example: birth 15 June 1990 and reference 10 June 2020 gives 30, minus one because
            // the day is not reached, so 29. With an unknown day, that June reference gives 30.
            if (referenceDate.Month < value.Month)
            {
                // birthday month not reached yet
                age--;
            }
            else if (!value.MonthZero && referenceDate.Month == value.Month
                     && !value.DayZero && referenceDate.Day < value.Day)
            {
                // birthday day in current month
                age--;
            }

            return age;
        }
    }
}
