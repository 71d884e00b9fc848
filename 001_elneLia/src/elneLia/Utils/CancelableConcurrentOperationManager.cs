/*
 * Runs asynchronous operations, each with its own cancellation token source, and tracks them in
 * one shared list so that newer requests can cancel older ones. It also debounces data-changed
 * notifications through a polling timer. A caller passes an action and optional continuations to
 * Perform or PerformWithData. The manager registers the operation, trims the list against the
 * per-call limit, and serializes single-slot runs through a one-permit semaphore; when the
 * operation ends, the manager removes and disposes it. Operations call back into the manager to
 * schedule a delayed data-changed callback, which the timer fires once the quiet period has
 * passed.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;

namespace elneLia.Utils
{
    /// <summary>
    /// Settings that the manager's constructor copies: the callback to raise after data changes
    /// settle, and how long changes must pause before it runs.
    /// </summary>
    public sealed class CancelableConcurrentOperationOptions
    {
        static readonly TimeSpan DefaultDataChangedDelayDuration = StyleUtils.UIDelayDuration;

        public Action DataChanged { get; set; }

        public TimeSpan DataChangedDelayDuration { get; set; } = DefaultDataChangedDelayDuration;

        /// <summary>
        /// Shallow copy, so later edits to the caller's options object don't reach a manager
        /// already built from it.
        /// </summary>
        internal CancelableConcurrentOperationOptions Clone() => (CancelableConcurrentOperationOptions) MemberwiseClone();
    }

    public sealed class CancelableConcurrentOperationManager
    {

        enum EventType
        {
            DataChanged
        }

        /// <summary>
        /// Debounced event driven by the manager's timer. Start records a start time, each tick
        /// checks whether DelayDuration has passed since then, and the owner's OnEvent runs once
        /// when it has. Calling Start again before that moves the deadline, so a burst of calls
        /// yields one firing.
        /// </summary>
        class DelayedEvent
        {
            static readonly TimeSpan DefaultDelayDuration = TimeSpan.FromMilliseconds(500);

            readonly CancelableConcurrentOperationManager _owner;
            readonly EventType _eventType;

            /// <summary>
            /// MaxValue marks the event as idle; any other value is the moment of the latest Start.
            /// </summary>
            DateTimeOffset _started = DateTimeOffset.MaxValue;

            public TimeSpan DelayDuration { get; set; } = DefaultDelayDuration;

            public DelayedEvent(CancelableConcurrentOperationManager owner, EventType eventType)
            {
                _owner = owner;
                _eventType = eventType;
            }

            public bool IsEnabled { get; set; }

            public bool IsActive => _started != DateTimeOffset.MaxValue;

            public Action Handler { get; set; }

            public void Start()
            {
                if (!IsEnabled)
                    return;

                LogDebug($"[{_eventType}] Start. ActiveBefore:{IsActive}");
                // Restarting resets the deadline rather than keeping the earlier one, and
                // UpdateTimer then switches the timer on because the event is now active.
                _started = DateTimeOffset.Now;
                _owner.UpdateTimer();
            }

            public void Stop()
            {
                if (!IsEnabled || !IsActive)
                    return;

                LogDebug($"[{_eventType}] Stop");
                // Going back to idle lets UpdateTimer switch the timer off, so it stops ticking
                // when nothing is pending.
                _started = DateTimeOffset.MaxValue;
                _owner.UpdateTimer();
            }

            public void OnTimerTicked(object sender, ElapsedEventArgs e)
            {
                LogDebug($"[{_eventType}] Tick. Enabled:{IsEnabled} ActiveBeforeAction:{IsActive}");
                if (!IsEnabled || !IsActive)
                    return;

                // Worked example with a 500 ms delay: Start at t=0 and again at t=300 moves the
                // deadline to t=800. Because the timer ticks every 110 ms, the handler runs on the
                // first tick at or after t=800, which can be up to about 110 ms later.
                if (_started + DelayDuration <= DateTimeOffset.Now)
                {
                    // Stop runs before the event, so each activation fires once and the timer is
                    // switched off before the handlers run.
                    Stop();
                    _owner.OnEvent(_eventType);
                }
            }

            [System.Diagnostics.Conditional("DEBUG")]
            void LogDebug(string message)
            {
            }
        }

        /// <summary>
        /// Handle given to each action. Its token comes from the source that Add created, and
        /// Cancel both flags IsCanceled and signals that token; Perform checks the flag between
        /// steps.
        /// </summary>
        class CancelableOperation : ICancelableOperation
        {
            bool _isDisposed;

            internal CancelableConcurrentOperationManager Manager { get; set; }

            public bool IsCanceled { get; private set; }

            public CancellationToken CancellationToken => TokenSource.Token;

            public CancellationTokenSource TokenSource { get; set; }

            public void Cancel()
            {
                // IsCanceled is set once, so repeated calls do nothing, and the token source is
                // cancelled only if it wasn't already.
                if (!IsCanceled)
                {
                    IsCanceled = true;
                    if (!TokenSource.IsCancellationRequested)
                    {
                        TokenSource.Cancel();
                    }
                }
            }

            /// <summary>
            /// Guarded so that a second call does nothing. The finally blocks in Perform dispose each
            /// operation once it has ended.
            /// </summary>
            public void Dispose()
            {
                if (_isDisposed)
                    return;

                _isDisposed = true;

                TokenSource.Dispose();
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Adds the result slot that PerformWithData fills from the action, and lets continuations
        /// ask the manager for a delayed data-changed callback.
        /// </summary>
        sealed class CancelableOperation<TResult> : CancelableOperation, ICancelableOperation<TResult>
        {
            public TResult Data { get; set; }

            public void NotifyDataChangedDelayed(Action action = null)
            {
                // Routes through the manager, so all operations share the one debounced event, and
                // a later call replaces the action passed by an earlier one.
                Manager.NotifyDataChanged(action);
            }
        }

        readonly DelayedEvent _dataChangedDelayedEvent;

        readonly CancelableConcurrentOperationOptions _options;
        readonly object _lock = new object();


        /// <summary>
        /// Live operations in arrival order, because Add appends; OnOperationAdded relies on that
        /// order to tell old from new. The list is read and changed only under _lock.
        /// </summary>
        readonly List<CancelableOperation> _operations = new List<CancelableOperation>();
        /// <summary>
        /// One permit: serializes Perform calls, and PerformWithData calls whose limit is one or
        /// less, so each waits until the previous one's finally releases it.
        /// </summary>
        readonly SemaphoreSlim _operationSemaphore = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Ticks every 110 ms while the delayed event is active; Elapsed runs on a thread-pool
        /// thread, not the UI thread.
        /// </summary>
        readonly System.Timers.Timer _timer = new System.Timers.Timer(110);

        public CancelableConcurrentOperationManager(CancelableConcurrentOperationOptions options)
        {
            if (options == null)
                throw new ArgumentNullException(nameof(options));

            _options = options.Clone();

            // The event starts enabled only when a DataChanged callback was supplied, but
            // NotifyDataChanged enables it regardless.
            _dataChangedDelayedEvent = new DelayedEvent(this, EventType.DataChanged)
            {
                IsEnabled = _options.DataChanged != null,
                Handler = _options.DataChanged,
                DelayDuration = _options.DataChangedDelayDuration
            };

            _timer.Elapsed += _dataChangedDelayedEvent.OnTimerTicked;
        }

        public CancelableConcurrentOperationManager()
            : this(new CancelableConcurrentOperationOptions())
        {
        }

        /// <summary>
        /// Drops any pending data-changed event, then cancels every tracked operation. A running
        /// operation can still read its token; it is disposed when its Perform ends. The loop runs
        /// over a copy because items are removed inside it.
        /// </summary>
        public void Cancel()
        {
            lock (_lock)
            {
                AbortDataChangedEvent();

                if (_operations.Count > 0)
                {
                    foreach (var operation in _operations.ToArray())
                    {
                        _operations.Remove(operation);
                        operation.Cancel();
                    }
                }
            }
        }

        /// <summary>
        /// Runs the action and then each continuation under the default limit of one, always
        /// holding the semaphore. Continuations are skipped once the operation is cancelled. An
        /// OperationCanceledException thrown inside is caught and returned as a cancelled operation
        /// instead of propagating. OnOperationAdded runs before the try, so an exception it throws
        /// reaches the caller.
        /// </summary>
        public async Task<ICancelableOperation> Perform(Func<ICancelableOperation, Task> action, params Func<ICancelableOperation, Task>[] continuations)
        {
            if (action == null)
                throw new ArgumentNullException(nameof(action));

            var options = new CancelableOperationOptions();

            var operation = Add<CancelableOperation>();
            OnOperationAdded(options);
            // Waiting here queues behind the running operation. If this one was cancelled in the
            // meantime, for example trimmed by a newer call, the check below returns it without
            // running the action.
            await _operationSemaphore.WaitAsync();

            try
            {
                if (operation.IsCanceled)
                    return operation;

                await action(operation);
                foreach (var continuation in continuations)
                {
                    if (operation.IsCanceled)
                        break;

                    await continuation(operation);
                }


                return operation;
            }
            catch (OperationCanceledException)
            {
                Cancel(operation);
                return operation;
            }
            finally
            {
                // Removal and disposal happen whether the operation finished, was cancelled or
                // threw. The permit is released afterwards, so the next waiter starts with this
                // operation already gone.
                Remove(operation);
                _operationSemaphore.Release();
            }
        }

        public Task<ICancelableOperation<TResult>> PerformWithData<TResult>(Func<ICancelableOperation, Task<TResult>> action, params Func<ICancelableOperation<TResult>, Task>[] continuations)
        {
            return PerformWithData<TResult>(new CancelableOperationOptions(), action, continuations);
        }

        private void OnOperationAdded(CancelableOperationOptions options)
        {
            lock (_lock)
            {
                // Example: a limit of 1 with three tracked operations gives a difference of 2, so
                // two operations are cancelled and dropped from the list.
                if (_operations.Count > options.MaximumOperations)
                {
                    var difference = _operations.Count - options.MaximumOperations;
                    // Add appends, so the front of the list holds the oldest operations.
                    // KeepNewOperations cancels the oldest surplus; any other strategy cancels the
                    // newest, which includes the one just added.
                    var operationsToCancel = options.CancelStrategy == OperationCancelStategy.KeepNewOperations
                                    ? _operations.GetRange(0, difference)
                                    : _operations.GetRange(_operations.Count - difference, difference);
                    for (int i = 0; i < operationsToCancel.Count; i++)
                    {
                        var operation = operationsToCancel[i];
                        operation.Cancel();
                        _operations.Remove(operation);
                    }

                    // Under CancelNewOperations the caller's own new operation was among those
                    // cancelled, so the call fails with OperationCanceledException.
                    if (options.CancelStrategy == OperationCancelStategy.CancelNewOperations)
                    {
                        throw new OperationCanceledException();
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as Perform, but with caller-chosen options, and the action's result is stored
        /// in Data before the continuations see it.
        /// </summary>
        public async Task<ICancelableOperation<TResult>> PerformWithData<TResult>(CancelableOperationOptions options, Func<ICancelableOperation, Task<TResult>> action, params Func<ICancelableOperation<TResult>, Task>[] continuations)
        {
            if (action == null)
                throw new ArgumentNullException(nameof(action));

            var operation = Add<CancelableOperation<TResult>>();

            OnOperationAdded(options);

            // Only single-slot calls take the semaphore; with a higher limit, up to that many
            // operations run at once and the list trimming alone bounds them. MaximumOperations is
            // a byte, so 0 also counts as single-slot.
            bool isSingletonOperation = options.MaximumOperations <= 1;

            if (isSingletonOperation)
                await _operationSemaphore.WaitAsync();

            try
            {
                if (operation.IsCanceled)
                    return operation;

                operation.Data = await action(operation);
                foreach (var continuation in continuations)
                {
                    if (operation.IsCanceled)
                        break;

                    await continuation(operation);
                }


                return operation;
            }
            catch (OperationCanceledException)
            {
                Cancel((CancelableOperation)operation);
                return operation;
            }
            finally
            {
                Remove(operation);

                // Mirrors the conditional wait above, so the permit is released only when this
                // call took it.
                if (isSingletonOperation)
                    _operationSemaphore.Release();
            }
        }

        private void AbortDataChangedEvent()
        {
            _dataChangedDelayedEvent.Stop();
        }
        /// <summary>
        /// Replaces the handler with the given action, which may be null, and enables the event
        /// even without a DataChanged option. It then starts the debounce again.
        /// </summary>
        void NotifyDataChanged(Action action = null)
        {
            _dataChangedDelayedEvent.Handler = action;
            _dataChangedDelayedEvent.IsEnabled = true;

            _dataChangedDelayedEvent.Start();
        }

        /// <summary>
        /// Runs on the timer's thread: first the action from the latest NotifyDataChanged, then the
        /// DataChanged callback from the options.
        /// </summary>
        void OnEvent(EventType eventType)
        {
            switch (eventType)
            {
                case EventType.DataChanged:
                    _dataChangedDelayedEvent.Handler?.Invoke();
                    System.Diagnostics.Debug.WriteLine("OnEvent");
                    _options.DataChanged?.Invoke();
                    break;
            }
        }

        /// <summary>
        /// Gives each operation a back reference and its own token source, then appends it under
        /// the lock so the list keeps arrival order.
        /// </summary>
        TOperation Add<TOperation>() where TOperation : CancelableOperation, new()
        {
            var operation = new TOperation
            {
                Manager = this,
                TokenSource = new CancellationTokenSource()
            };

            lock (_lock)
            {
                _operations.Add(operation);
            }

            return operation;
        }

        void Cancel(CancelableOperation operation)
        {
            operation.Cancel();
        }

        void Remove(CancelableOperation operation)
        {
            // Removing an operation that Cancel or trimming already took out of the list is
            // harmless, because List.Remove then just returns false; Dispose is guarded against a
            // second call.
            lock (_lock)
            {
                operation.Dispose();

                _operations.Remove(operation);
            }
        }

        void UpdateTimer()
        {
            // The timer runs exactly while the debounced event is pending.
            _timer.Enabled = _dataChangedDelayedEvent.IsActive;
        }

        [System.Diagnostics.Conditional("DEBUG")]
        void LogDebug(string message)
        {
        }
    }

    /// <summary>
    /// Per-call limit on tracked operations and which side to cancel when a new call exceeds it;
    /// MaximumOperations defaults to 1.
    /// </summary>
    public sealed class CancelableOperationOptions
    {
        public OperationCancelStategy CancelStrategy { get; set; }
        public Byte MaximumOperations { get; set; } = 1;
    }
}
