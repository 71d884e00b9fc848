/*
 * String helpers: a null-or-empty check that tells nullable analysis the string is non-null when
 * it returns true, and a join that skips null or empty items.
 */
using System.Diagnostics.CodeAnalysis;

namespace elneLia.Utils
{
    public static class StringHelper
    {
        public static bool HasContent([NotNullWhen(true)] this string source)
        {
            return !string.IsNullOrEmpty(source);
        }

        public static string Join(string separator, params string[] items)
        {
            // A null or empty items array yields null rather than an empty string.
            if (items?.Length is not > 0)
                return null;

            var stringBuilder = StringBuilderCache.Acquire(16);

            foreach (var item in items)
            {
                if (string.IsNullOrEmpty(item))
                    continue;

                if (stringBuilder.Length > 0)
                    stringBuilder.Append(separator);
                stringBuilder.Append(item);
            }

            // If every item was null or empty, nothing was appended and null is returned; for
            // example, Join(", ", "a", null, "b") gives "a, b".
            return StringBuilderCache.GetStringAndRelease(stringBuilder) is { Length: > 0 } result ? result : null;
        }
    }
}
