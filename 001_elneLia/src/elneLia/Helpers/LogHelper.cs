/*
 * Writes log lines to the console with an "[app]" prefix. Exceptions are logged by their message
 * only.
 */
using System;
using System.Diagnostics;

namespace elneLia.Helpers
{
    public static class LogHelper
    {
        public static void Error(string message) => Console.WriteLine($"[app] {message}");

        /// <summary>
        /// Because of Conditional("DEBUG"), calls to each Debug overload are removed, together with
        /// their arguments, when DEBUG is not defined. The Error overloads are always kept.
        /// </summary>
        [Conditional("DEBUG")]
        public static void Debug(string message) => Console.WriteLine($"[app] {message}");

        [Conditional("DEBUG")]
        public static void Debug(Exception exception) => Console.WriteLine($"[app] {exception.Message}");

        public static void Error(Exception exception) => Console.WriteLine($"[app] {exception.Message}");

        [Conditional("DEBUG")]
        public static void Debug(string message, Exception exception) => Console.WriteLine($"[app] {message} - Exception: {exception.Message}");
    }
}
