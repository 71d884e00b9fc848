/*
 * Tells whether an exception stands for cancellation by checking for exactly these two runtime
 * types; subclasses of them do not match.
 */
using System;
using System.Threading.Tasks;

namespace elneLia.Helpers
{
    public static class ApiExtensions
    {
        public static bool IsTaskCancelled(this Exception e)
        {
            return (e.GetType() == typeof(TaskCanceledException) || (e.GetType() == typeof(OperationCanceledException)));
        }
    }
}
