/*
 * Builds date ranges anchored at today's midnight and formats dates for display according to the
 * current UI culture. Each range is a two-element array of start and end. The end is always
 * tomorrow's midnight, so the whole of today falls inside a range that treats its end as
 * exclusive.
 */
using System;
using System.Globalization;

namespace elneLia.Helpers
{
    public static class DateUtils
    {
        static class Cultures
        {
            public const string DE = "de-DE";
            public const string EN = "en-EN";
        }

        /// <summary>
        /// Re-read on every access, so each call sees the current day.
        /// </summary>
        static DateTime BaseDate => DateTime.Today;

        public static DateTime[] GetLast7Days()
        {
            // With today at midnight, this spans eight whole days: the seven days before today,
            // plus today, up to tomorrow's midnight.
            return new DateTime[] { BaseDate.AddDays(-7), BaseDate.AddDays(1) };
        }

        public static DateTime[] GetCurrentDayRange()
        {
            // Start and end of today only.
            return new DateTime[] { BaseDate, BaseDate.AddDays(1) };
        }

        public static DateTime[] GetLast30Days()
        {
            return new DateTime[] { BaseDate.AddDays(-30), BaseDate.AddDays(1) };
        }

        public static string ToDisplayDateWithTime(this DateTime date, bool omitZeroTime = false)
        {
            var culture = CultureInfo.CurrentUICulture;

            // A date at exactly midnight is taken as date-only and shown without the time.
            if (omitZeroTime && date.TimeOfDay == TimeSpan.Zero)
            {
                return date.ToDisplayDate();
            }

            // Only an exact culture name match picks the slash pattern; every other culture gets
            // the dotted day-month-year pattern.
            return culture.Name switch
            {
                "de-DE" => date.ToString("dd.MM.yyyy HH:mm", culture),
                "en-EN" => date.ToString("dd/MM/yyyy HH:mm", culture),
                _ => date.ToString("dd.MM.yyyy HH:mm", culture),
            };
        }

        public static string ToDisplayDate(this DateTime date)
        {
            var culture = CultureInfo.CurrentUICulture;

            return culture.Name switch
            {
                "de-DE" => date.ToString("dd.MM.yyyy", culture),
                "en-EN" => date.ToString("dd/MM/yyyy", culture),
                _ => date.ToString("dd.MM.yyyy", culture),
            };
        }
    }
}
