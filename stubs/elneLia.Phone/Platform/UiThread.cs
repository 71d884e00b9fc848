// Stands in for the phone's main (UI) thread and its message loop: one thread that runs posted calls one after another,
// in the order they were posted. Code awaiting on it comes back to it, as on the phone (its SynchronizationContext
// posts to the same queue). The phone asks it whether it is idle to know when a screen has settled; the display's frame
// signals and timer ticks don't count as work for that (an endless animation never settles), what they post does.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace elneLia.Phone.Platform
{
    public sealed class UiThread
    {
        readonly object _gate = new object();
        readonly Queue<(Action action, bool counts)> _queue = new Queue<(Action, bool)>();
        readonly Thread _thread;
        bool _running;
        int _counting;
        bool _stopped;
        long _lastBusy;

        public UiThread()
        {
            _thread = new Thread(Loop) { IsBackground = true, Name = "phone UI thread" };
            _thread.Start();
        }

        /// <summary>
        /// Called with every exception a posted call throws (the phone shows it); the loop goes on.
        /// </summary>
        public event Action<Exception> UnhandledException;

        public bool IsCurrent => Thread.CurrentThread == _thread;

        /// <summary>
        /// No call queued or running, and none since the given time span.
        /// </summary>
        public bool IsIdleFor(TimeSpan span)
        {
            lock (_gate)
            {
                if (_running || _counting > 0)
                    return false;
                return Environment.TickCount64 - _lastBusy >= span.TotalMilliseconds;
            }
        }

        public void Post(Action action) => Post(action, true);

        /// <summary>
        /// Posts a frame signal or a timer tick: the thread runs it in turn, but it does not keep the screen from settling.
        /// </summary>
        public void PostTick(Action action) => Post(action, false);

        void Post(Action action, bool counts)
        {
            lock (_gate)
            {
                if (_stopped)
                    return;
                _queue.Enqueue((action, counts));
                if (counts)
                {
                    _counting++;
                    _lastBusy = Environment.TickCount64;
                }
                Monitor.Pulse(_gate);
            }
        }

        /// <summary>
        /// Runs the call on the UI thread and waits for it (or its task) to finish; its exception is thrown here.
        /// </summary>
        public T Invoke<T>(Func<T> func)
        {
            if (IsCurrent)
                return func();
            var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            Post(() =>
            {
                try
                {
                    done.SetResult(func());
                }
                catch (Exception e)
                {
                    done.SetException(e);
                }
            });
            return done.Task.GetAwaiter().GetResult();
        }

        public void Invoke(Action action) => Invoke(() =>
        {
            action();
            return true;
        });

        public void Stop()
        {
            lock (_gate)
            {
                _stopped = true;
                Monitor.Pulse(_gate);
            }
        }

        void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new UiSynchronizationContext(this));
            while (true)
            {
                (Action action, bool counts) next;
                lock (_gate)
                {
                    while (_queue.Count == 0 && !_stopped)
                        Monitor.Wait(_gate);
                    if (_stopped)
                        return;
                    next = _queue.Dequeue();
                    if (next.counts)
                    {
                        _counting--;
                        _running = true;
                    }
                }
                try
                {
                    next.action();
                }
                catch (Exception e)
                {
                    UnhandledException?.Invoke(e);
                }
                finally
                {
                    if (next.counts)
                    {
                        lock (_gate)
                        {
                            _running = false;
                            _lastBusy = Environment.TickCount64;
                        }
                    }
                }
            }
        }

        sealed class UiSynchronizationContext : SynchronizationContext
        {
            readonly UiThread _thread;

            public UiSynchronizationContext(UiThread thread)
            {
                _thread = thread;
            }

            public override void Post(SendOrPostCallback d, object state) => _thread.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state) => _thread.Invoke(() => d(state));

            public override SynchronizationContext CreateCopy() => this;
        }
    }
}
