using System;
using System.Globalization;
using System.Linq;

namespace elneLia.Helpers
{
    public static class NumericKiloFormatExtensions
    {
        /// <summary>
        /// Order matters: FirstOrDefault takes the first match, and the ranges must not overlap.
        /// The upper bound is 10^12, so larger values throw.
        /// </summary>
        private static readonly MultiplierRange[] MultiplierRanges = new[]
        {
            new MultiplierRange("G", 1_000_000_000, 1_000_000_000_000M), // 1_000_000_000 <= x < 1_000_000_000_000
            new MultiplierRange("M", 1_000_000, 1_000_000_000), // 1_000_000 <= x < 1_000_000_000
            new MultiplierRange("K", 1_000, 1_000_000), // 1_000 <= x < 1_000_000
            new MultiplierRange("", 0, 1_000) // x < 1_000
        };

        /// <summary>
        /// Converts the given number to a short number with a postfix.
        /// Examples 1_000 = 1K or 1_000_000 = 1M
        /// </summary>
        public static string ToKiloFormat(this int number)
        {
            return ToKiloFormat((decimal)number);
        }

        /// <summary>
        /// Converts the given number to a short number with a postfix.
        /// Examples 1.000 = 1K or 1.000.000 = 1M
        /// </summary>
        public static string ToKiloFormat(this decimal number)
        {
            return ToKiloFormat(number, null);
        }

        /// <summary>
        /// Converts the given number to a short number with a postfix. 
        /// </summary>
        private static string ToKiloFormat(this decimal number, decimal? originalNumber)
        {
            if (number < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(number), "The given number must be greater or equal to zero.");
            }
            if (number == 0)
            {
                return "0";
            }

            // Fractions between 0 and 1, such as 0.4, still match the last range.
            var range = MultiplierRanges.FirstOrDefault(x => IsInRange(x, number));
            if (range == null)
            {
                string msg = $"No 'kilo format' range found for number {number}.";
                if (originalNumber.HasValue)
                {
                    msg += $" The original number (before rounding) was {originalNumber.Value}.";
                }
                throw new ArgumentOutOfRangeException(nameof(number), msg);
            }

            // Example: 1_499 / 1_000 = 1.499, rounds to 1, in range, shown as "1.5K" with G3.
            // 999_999 rounds to 1_000_000, out of K's range, so it recurses and gives "1M".
            var shortNumber = number / Math.Max(1, range.MinValue);
            var roundedShortNumber = Math.Round(shortNumber, 0) * Math.Max(1, range.MinValue);

            if (!IsInRange(range, roundedShortNumber)) // make sure that when e.g. 999.999 gets rounded that 1000 is not shown but 1K
            {
                return ToKiloFormat(roundedShortNumber, number);
            }
            else
            {
                // G3 keeps three significant digits, and the comma is replaced so the separator is
                // always a dot.
                return shortNumber.ToString("G3", CultureInfo.CurrentCulture).Replace(",", ".") + range.Postfix;
            }
        }

        private static bool IsInRange(MultiplierRange range, decimal value)
        {
            return value >= range.MinValue && value < range.ExclusiveMaxValue;
        }

        private record MultiplierRange(string Postfix, decimal MinValue, decimal ExclusiveMaxValue);
    }
}
