using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;

namespace elneLia.Extensions
{
    /// <summary>
    /// Extension helpers shared across the app; visible only inside this assembly.
    /// </summary>
    internal static class Extensions
    {
        public static bool IsPortraitMode(this DisplayInfo displayInfo)
            => displayInfo.Orientation == DisplayOrientation.Portrait;

        public static bool IsLandscapeMode(this DisplayInfo displayInfo)
            => displayInfo.Orientation == DisplayOrientation.Landscape;

        /// <summary>
        /// Indices are zero-based and follow enumeration order, e.g. ["a","b"] gives ("a",0),
        /// ("b",1).
        /// </summary>
        public static IEnumerable<(T Item, int Index)> WithIndex<T>(this IEnumerable<T> source)
            => source.Select((item, index) => (item, index));

        /// <summary>
        /// True for every index before the last one. On an empty collection no index of zero or
        /// above qualifies, since Count - 1 is -1.
        /// </summary>
        public static bool HasNext(this ICollection collection, int index) => index < collection.Count - 1;

        public static bool IsLastIndex<T>(this ICollection<T> collection, int index) => index == collection.Count - 1;

        /// <summary>
        /// Returns a sequence that, when enumerated, yields the distinct elements of the source sequence, based on a key
        /// extracted by the keySelector function.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <typeparam name="TKey">The type of existing key by which elements are distinguished.</typeparam>
        /// <param name="source">The sequence to remove duplicate elements from.</param>
        /// <param name="keySelector">The keySelector function that extracts the existing key for each element.</param>
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            // Because this method is an iterator, these argument checks run on the first MoveNext,
            // not at the call.
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            if (keySelector == null)
            {
                throw new ArgumentNullException(nameof(keySelector));
            }

            // The first element seen for each key wins and source order is kept. Evaluation is
            // lazy, so keySelector runs once per element as the sequence is consumed.
            var seenKeys = new HashSet<TKey>();
            foreach (var element in source)
            {
                if (seenKeys.Add(keySelector(element)))
                {
                    yield return element;
                }
            }
        }

        /// <summary>
        /// Truncate the current DateTime instance according to a specific resolution.
        /// </summary>
        /// <param name="roundTicks">Number of ticks the date time is truncated to.</param>
        private static DateTime Truncate(this DateTime dateTime, long roundTicks)
        {
            // Drops the remainder of the tick count and keeps Kind; no time zone conversion
            // happens. Ticks count from midnight of 0001-01-01, so day resolution lands on
            // midnight.
            return new DateTime(dateTime.Ticks - (dateTime.Ticks % roundTicks), dateTime.Kind);
        }

        /// <summary>
        /// Example: 10:37:45.250 with Hours gives 10:00:00.000, and with Seconds gives
        /// 10:37:45.000.
        /// </summary>
        public static DateTime Truncate(this DateTime dateTime, DateTimeResolution resolution)
        {
            switch (resolution)
            {
                case DateTimeResolution.Days: return dateTime.Truncate(TimeSpan.TicksPerDay);
                case DateTimeResolution.Hours: return dateTime.Truncate(TimeSpan.TicksPerHour);
                case DateTimeResolution.Minutes: return dateTime.Truncate(TimeSpan.TicksPerMinute);
                case DateTimeResolution.Seconds: return dateTime.Truncate(TimeSpan.TicksPerSecond);
                case DateTimeResolution.Milliseconds: return dateTime.Truncate(TimeSpan.TicksPerMillisecond);
                default: throw new InvalidOperationException($"Unexpected date time resolution '{resolution}'.");
            }
        }

        /// <summary>
        /// Drops leading and trailing whitespace and turns each inner run of whitespace into one
        /// space, e.g. "  a \t b " becomes "a b".
        /// </summary>
        public static string CollapseWhiteSpace(this string text)
        {
            // Null or empty input yields null here, unlike RemoveWhitespace, which yields "".
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }

            var sb = Utils.StringBuilderCache.Acquire(text.Length);
            bool appendedAnyChar = false;
            bool appendWhiteSpace = false;
            for (int i = 0; i < text.Length; ++i)
            {
                var c = text[i];
                if (!char.IsWhiteSpace(c))
                {
                    appendedAnyChar = true;
                    if (appendWhiteSpace)
                    {
                        sb.Append(" ");
                        appendWhiteSpace = false;
                    }
                    sb.Append(c);
                }
                else
                {
                    // Whitespace before the first visible character is never emitted. Trailing
                    // whitespace is only flagged and never written.
                    appendWhiteSpace = appendedAnyChar;
                }
            }
            // Equal length with no whitespace other than plain spaces means the output matches the
            // input, so the input instance itself is returned and the pooled builder goes back to
            // the cache.
            if (sb.Length == text.Length && !text.Any(ch => char.IsWhiteSpace(ch) && ch != ' '))
            {
                Utils.StringBuilderCache.Release(sb);
                return text;
            }
            else
            {
                return Utils.StringBuilderCache.GetStringAndRelease(sb);
            }
        }

        /// <summary>
        /// Removes whitespace from a string. If no whitespaces are present in the given string, the input is returned as
        /// is.
        /// </summary>
        public static string RemoveWhitespace(this string text)
        {
            // Null, empty and all-whitespace input all yield an empty string, never null.
            if (string.IsNullOrWhiteSpace(text))
                return "";

            var sb = Utils.StringBuilderCache.Acquire(text.Length);
            foreach (var c in text)
            {
                if (!char.IsWhiteSpace(c))
                {
                    sb.Append(c);
                }
            }
            // Nothing was removed, so the original string is returned instead of a copy.
            if (sb.Length == text.Length)
            {
                Utils.StringBuilderCache.Release(sb);
                return text;
            }
            else
            {
                return Utils.StringBuilderCache.GetStringAndRelease(sb);
            }
        }
    }
}
