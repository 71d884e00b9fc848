using System;
using System.Text;

namespace elneLia.Utils
{
    /// <summary>
    /// Keeps one small <see cref="StringBuilder"/> per thread for reuse, so short-lived string building
    /// does not allocate a new builder each time.
    /// </summary>
    public static class StringBuilderCache
    {
        /// <summary>
        /// Builders with a larger capacity are not kept, so one long text does not hold memory.
        /// </summary>
        const int MaxBuilderSize = 360;

        [ThreadStatic]
        static StringBuilder _cachedInstance;

        /// <summary>
        /// Returns the cached builder of this thread, emptied, if it is large enough; otherwise a new one.
        /// </summary>
        public static StringBuilder Acquire(int capacity = 16)
        {
            if (capacity <= MaxBuilderSize)
            {
                var sb = _cachedInstance;
                if (sb != null && capacity <= sb.Capacity)
                {
                    _cachedInstance = null;
                    sb.Clear();
                    return sb;
                }
            }

            return new StringBuilder(capacity);
        }

        /// <summary>
        /// Gives the builder back to the cache of this thread; the caller must not use it afterwards.
        /// </summary>
        public static void Release(StringBuilder sb)
        {
            if (sb.Capacity <= MaxBuilderSize)
            {
                _cachedInstance = sb;
            }
        }

        public static string GetStringAndRelease(StringBuilder sb)
        {
            string result = sb.ToString();
            Release(sb);
            return result;
        }
    }
}
