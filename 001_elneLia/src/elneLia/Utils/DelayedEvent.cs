/*
 * Runs actions once after a delay using one shared 110 ms System.Timers.Timer. Each DelayedEvent
 * records its start time, and on every tick the manager asks each registered event whether its
 * delay has passed; an elapsed event removes itself before calling its handler. The timer is
 * enabled only while the list holds events, and all list access goes through one lock, which the
 * event calls re-enter during a tick.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Timers;

namespace elneLia.Utils
{
    internal sealed class DelayedEventManager
    {
        List<DelayedEvent> _eventDelays = new List<DelayedEvent>();
        Timer _timer;
        readonly object _lock = new object();

        public DelayedEventManager()
        {
            // Ticks every 110 ms, so a handler fires on the first tick at or after its due time; a
            // 300 ms delay started just after a tick runs at about 330 ms.
            _timer = new Timer(110);
            _timer.Elapsed += OnTimerTicked;
        }

        public void Cancel()
        {
            lock(_lock)
            {
                for (int i = 0; i < _eventDelays.Count; i++)
                    _eventDelays[i].Stop();

                _eventDelays.Clear();
            }
        }

        void OnTimerTicked(object sender, ElapsedEventArgs e)
        {
            lock(_lock)
            {
                for (int i = 0; i < _eventDelays.Count; i++)
                    _eventDelays[i].OnTimerTicked();
            }
        }

        /// <summary>
        /// The event is added before Start so that UpdateTimer sees a non-empty list and enables
        /// the timer; a null duration falls back to StyleUtils.UIDelayDuration.
        /// </summary>
        public DelayedEvent StartDelayedEvent(Action eventHandler, TimeSpan? delayDuration = null)
        {
            if (eventHandler == null)
                throw new ArgumentNullException(nameof(eventHandler));

            var delay = new DelayedEvent(this, delayDuration ?? StyleUtils.UIDelayDuration, eventHandler);

            lock (_lock)
                _eventDelays.Add(delay);

            delay.Start();

            return delay;
        }

        void Remove(DelayedEvent delay)
        {
            lock(_lock)
                _eventDelays.Remove(delay);
        }

        void UpdateTimer()
        {
            lock(_lock)
                _timer.Enabled = _eventDelays.Count > 0;
        }

        public class DelayedEvent
        {
            readonly DelayedEventManager _owner;
            readonly TimeSpan _delayDuration;
            readonly Action _eventHandler;

            /// <summary>
            /// MaxValue marks an event that has not started; _stopped is never reset, so a stopped
            /// event can never be started again.
            /// </summary>
            DateTimeOffset _started = DateTimeOffset.MaxValue;
            bool _stopped = false;

            public DelayedEvent(DelayedEventManager owner, TimeSpan delayDuration, Action eventHandler)
            {
                _owner = owner;
                _delayDuration = delayDuration;
                _eventHandler = eventHandler;
            }

            bool IsActive => _started != DateTimeOffset.MaxValue;

            public void Start()
            {
                if (_stopped)
                    return;

                // Starting an active event only logs in debug builds and then restarts the
                // countdown from now.
                if (IsActive)
                {
                    LogDebug("DelayedEvent is already started");
                }

                _started = DateTimeOffset.Now;
                _owner.UpdateTimer();
            }

            public void Stop()
            {
                _stopped = true;
                if (!IsActive)
                    return;

                // Do NOT invoke the eventHandler

                // Just make sure it doesn't tick anymore
                _started = DateTimeOffset.MaxValue;

                // Tell the manager that this event is no longer needed
                _owner.Remove(this);

                _owner.UpdateTimer();
            }

            /// <summary>
            /// Signalled by the <see cref="DelayedEventManager"/>.
            /// </summary>
            internal void OnTimerTicked()
            {
                if (_stopped)
                {
                    Stop();
                    return;
                }

                if (IsActive)
                {
                    if (_started + _delayDuration <= DateTimeOffset.Now)
                    {
                        // Stop runs before the handler, so the event is already removed and
                        // inactive when the handler runs, on the timer's thread while the
                        // manager's lock is held.
                        Stop();

                        _eventHandler();
                    }
                }
            }

            [Conditional("DEBUG")]
            void LogDebug(string message)
            {
                System.Diagnostics.Debug.WriteLine(message);
            }
        }
    }
}
