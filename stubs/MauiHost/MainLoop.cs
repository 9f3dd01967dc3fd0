// Stand-in for the phone platform's main (UI) thread: a dispatcher with its message loop,
// installed through DispatcherProvider.SetCurrent so MAUI's bindings, Device/MainThread calls
// and async continuations run on the thread that pumps this loop.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Dispatching;

namespace MauiHost
{
    /// <summary>
    /// The one main-thread loop of the process. Work queued from any thread runs on the thread
    /// that pumps the loop (Run, RunUntil, RunUntilIdle); that thread counts as the main thread.
    /// </summary>
    public sealed class MainLoop : IDispatcher, IDispatcherProvider
    {
        private static readonly object s_installLock = new object();
        private static MainLoop s_current;

        private readonly object _lock = new object();
        private readonly Queue<Action> _queue = new Queue<Action>();
        private readonly LoopSynchronizationContext _context;
        private int _threadId;
        private bool _quit;
        private int _delayed;
        private int _operations;

        private MainLoop()
        {
            _context = new LoopSynchronizationContext(this);
            _threadId = Environment.CurrentManagedThreadId;
        }

        /// <summary>The installed loop, or null before Install.</summary>
        public static MainLoop Current => s_current;

        /// <summary>Exceptions thrown by queued work (a real platform would crash on them).</summary>
        public List<Exception> UnhandledExceptions { get; } = new List<Exception>();

        /// <summary>
        /// Creates the loop once, makes the calling thread its main thread and installs it as
        /// MAUI's dispatcher provider and main-thread implementation.
        /// </summary>
        public static MainLoop Install()
        {
            lock (s_installLock)
            {
                if (s_current == null)
                {
                    s_current = new MainLoop();
                    DispatcherProvider.SetCurrent(s_current);
                    // MainThread has no platform part on plain net10.0; its internal hook takes ours.
                    typeof(MainThread)
                        .GetMethod("SetCustomImplementation", BindingFlags.Static | BindingFlags.NonPublic)
                        .Invoke(null, new object[]
                        {
                            new Func<bool>(() => !s_current.IsDispatchRequired),
                            new Action<Action>(a => s_current.Dispatch(a))
                        });
                }
                s_current.Attach();
                return s_current;
            }
        }

        /// <summary>Makes the calling thread the loop's main thread.</summary>
        public void Attach() => _threadId = Environment.CurrentManagedThreadId;

        /// <summary>
        /// Makes the calling thread the main thread with the loop's synchronization context (so
        /// awaits and async void errors come back to the loop) until the result is disposed.
        /// </summary>
        public IDisposable Enter()
        {
            Attach();
            var previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(_context);
            return new Restore(previous);
        }

        private sealed class Restore : IDisposable
        {
            private readonly SynchronizationContext _previous;

            public Restore(SynchronizationContext previous) => _previous = previous;

            public void Dispose() => SynchronizationContext.SetSynchronizationContext(_previous);
        }

        public bool IsDispatchRequired => Environment.CurrentManagedThreadId != _threadId;

        public IDispatcher GetForCurrentThread() => this;

        public bool Dispatch(Action action)
        {
            if (action == null)
                throw new ArgumentNullException(nameof(action));
            lock (_lock)
            {
                _queue.Enqueue(action);
                Monitor.PulseAll(_lock);
            }
            return true;
        }

        public bool DispatchDelayed(TimeSpan delay, Action action)
        {
            if (action == null)
                throw new ArgumentNullException(nameof(action));
            Interlocked.Increment(ref _delayed);
            Timer timer = null;
            timer = new Timer(_ =>
            {
                timer.Dispose();
                Dispatch(() => { Interlocked.Decrement(ref _delayed); action(); });
            }, null, Timeout.Infinite, Timeout.Infinite);
            timer.Change(delay < TimeSpan.Zero ? TimeSpan.Zero : delay, Timeout.InfiniteTimeSpan);
            return true;
        }

        public IDispatcherTimer CreateTimer() => new LoopTimer(this);

        /// <summary>Runs the loop on the calling thread until Quit is called.</summary>
        public void Run()
        {
            _quit = false;
            Pump(() => _quit, Timeout.InfiniteTimeSpan, null);
        }

        /// <summary>Ends Run (from any thread).</summary>
        public void Quit()
        {
            lock (_lock)
            {
                _quit = true;
                Monitor.PulseAll(_lock);
            }
        }

        /// <summary>
        /// Pumps the loop on the calling thread until the condition holds or the timeout passes.
        /// Returns the condition's last value.
        /// </summary>
        public bool RunUntil(Func<bool> condition, TimeSpan timeout)
            => Pump(condition, timeout, null);

        /// <summary>
        /// Pumps the loop until it is idle or the timeout (default 30 s) passes: nothing queued
        /// or delayed for the quiet period (default 300 ms) and no async void method (event
        /// handler, command, OnAppearing) of the main thread still running. Returns true when idle.
        /// </summary>
        public bool RunUntilIdle(TimeSpan? quiet = null, TimeSpan? timeout = null)
            => Pump(() => false, timeout ?? TimeSpan.FromSeconds(30), quiet ?? TimeSpan.FromMilliseconds(300));

        private bool Pump(Func<bool> condition, TimeSpan timeout, TimeSpan? quiet)
        {
            using var entered = Enter();
            var total = Stopwatch.StartNew();
            var idle = Stopwatch.StartNew();
            while (true)
            {
                if (condition())
                    return true;
                Action next = null;
                lock (_lock)
                {
                    if (_queue.Count > 0)
                        next = _queue.Dequeue();
                    else
                    {
                        if (quiet.HasValue && idle.Elapsed >= quiet.Value && Volatile.Read(ref _delayed) == 0
                            && Volatile.Read(ref _operations) == 0)
                            return true;
                        if (timeout != Timeout.InfiniteTimeSpan && total.Elapsed >= timeout)
                            return condition();
                        Monitor.Wait(_lock, 20);
                        continue;
                    }
                }
                Execute(next);
                idle.Restart();
                if (timeout != Timeout.InfiniteTimeSpan && total.Elapsed >= timeout)
                    return condition();
            }
        }

        private void Execute(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                UnhandledExceptions.Add(ex);
                Console.Error.WriteLine($"[host] unhandled exception on the main thread: {ex}");
            }
        }

        private sealed class LoopSynchronizationContext : SynchronizationContext
        {
            private readonly MainLoop _loop;

            public LoopSynchronizationContext(MainLoop loop) => _loop = loop;

            public override void Post(SendOrPostCallback d, object state) => _loop.Dispatch(() => d(state));

            public override void Send(SendOrPostCallback d, object state)
            {
                if (!_loop.IsDispatchRequired)
                {
                    d(state);
                    return;
                }
                using var done = new ManualResetEventSlim();
                _loop.Dispatch(() => { try { d(state); } finally { done.Set(); } });
                done.Wait();
            }

            public override SynchronizationContext CreateCopy() => this;

            // Called by async void methods when they start and when they end.
            public override void OperationStarted() => Interlocked.Increment(ref _loop._operations);

            public override void OperationCompleted() => Interlocked.Decrement(ref _loop._operations);
        }

        private sealed class LoopTimer : IDispatcherTimer
        {
            private readonly MainLoop _loop;
            private Timer _timer;

            public LoopTimer(MainLoop loop) => _loop = loop;

            public TimeSpan Interval { get; set; }
            public bool IsRepeating { get; set; } = true;
            public bool IsRunning => _timer != null;
            public event EventHandler Tick;

            public void Start()
            {
                Stop();
                var period = IsRepeating ? Interval : Timeout.InfiniteTimeSpan;
                _timer = new Timer(_ => _loop.Dispatch(OnTick), null, Interval, period);
            }

            public void Stop()
            {
                _timer?.Dispose();
                _timer = null;
            }

            private void OnTick()
            {
                if (_timer == null)
                    return;
                if (!IsRepeating)
                    Stop();
                Tick?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
