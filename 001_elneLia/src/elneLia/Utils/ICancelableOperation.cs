using System;
using System.Threading;

namespace elneLia.Utils
{
    /// <summary>
    /// One operation run by the <see cref="CancelableConcurrentOperationManager"/>; it can be cancelled
    /// by the manager or by its continuations.
    /// </summary>
    public interface ICancelableOperation
    {
        bool IsCanceled { get; }

        CancellationToken CancellationToken { get; }

        void Cancel();
    }

    /// <summary>
    /// An operation that produces data, handed to the continuations.
    /// </summary>
    public interface ICancelableOperation<TResult> : ICancelableOperation
    {
        TResult Data { get; }

        /// <summary>
        /// Runs the given action and then the manager's DataChanged callback after the manager's delay.
        /// </summary>
        void NotifyDataChangedDelayed(Action action = null);
    }
}
