using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace elneLia.Utils
{
    public static class OperationHelper
    {
        const int MinimumDurationMilliseconds = 300;

        /// <summary>
        /// The delay uses the operation's token, so cancelling the operation ends the wait with an
        /// OperationCanceledException.
        /// </summary>
        static Task CreateDelayTask(ICancelableOperation op) =>
            Task.Delay(MinimumDurationMilliseconds, op.CancellationToken);

        /// <summary>
        /// Takes at least 300 ms in total. If the load finishes first, the rest of the delay is
        /// awaited: a 50 ms load returns after about 300 ms, and an 800 ms load after 800 ms.
        /// </summary>
        public static async Task EnsureMinimumDuration(ICancelableOperation op, Func<ICancelableOperation, Task> loadOperation)
        {
            var operationTask = loadOperation(op);
            var delayTask = CreateDelayTask(op);

            // A load that fails before the delay ends still waits out the delay. Its exception
            // surfaces at the final await.
            if (operationTask == await Task.WhenAny(operationTask, delayTask))
                await delayTask;

            await operationTask;
        }

        /// <summary>
        /// Sometimes, when data is loaded extremely fast, the UI flickers ugly, because we go from loading to finished in &lt;1 second
        /// This helper always delays at least 300 ms, so we will only see the loading animation, when it was explicitly requested
        /// </summary>
        /// <param name="op">CancelableOperation</param>
        /// <param name="loadOperation">Operation that should be awaited</param>
        /// <returns></returns>
        public static async Task<TResult> EnsureMinimumDuration<TResult>(ICancelableOperation op, Func<ICancelableOperation, Task<TResult>> loadOperation)
        {
            var operationTask = loadOperation(op);
            var delayTask = CreateDelayTask(op);

            if (operationTask == await Task.WhenAny(operationTask, delayTask))
                await delayTask;

            return await operationTask;
        }

        public static async Task<TResult> EnsureMinimumDuration<TResult>(ICancelableOperation op, Func<ICancelableOperation, ListViewPageRange, Task<TResult>> loadOperation, ListViewPageRange pageRange)
        {
            var operationTask = loadOperation(op, pageRange);
            var delayTask = CreateDelayTask(op);

            if (operationTask == await Task.WhenAny(operationTask, delayTask))
                await delayTask;

            return await operationTask;
        }
    }
}
