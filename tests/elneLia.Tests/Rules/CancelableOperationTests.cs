/*
 * Checks that CancelableConcurrentOperationManager.Cancel reaches an operation that is already
 * running. Two TaskCompletionSources pause the operation at a known point.
 */
using System;
using System.Threading.Tasks;
using elneLia.Utils;
using Xunit;

namespace elneLia.Tests.Rules
{
    /// <summary>
    /// CancelableConcurrentOperationManager, through which the screens load: cancelling reaches an operation that is
    /// still running.
    /// </summary>
    public sealed class CancelableOperationTests : IDisposable
    {
        private readonly AppOnPhone _app = new AppOnPhone();

        public void Dispose() => _app.Dispose();

        [Fact]
        public async Task A_running_operation_that_is_cancelled_sees_the_cancellation_on_its_token()
        {
            var manager = new CancelableConcurrentOperationManager();
            var started = new TaskCompletionSource<bool>();
            var answered = new TaskCompletionSource<bool>();

            var running = manager.Perform(async op =>
            {
                started.SetResult(true);
                await answered.Task;
                op.CancellationToken.ThrowIfCancellationRequested();
            });
            // Cancel runs only after the operation has started and before it is released. The
            // token check then sees the cancellation, and the returned result must report
            // IsCanceled.
            await started.Task;
            manager.Cancel();
            answered.SetResult(true);

            Assert.True((await running).IsCanceled);
        }
    }
}
