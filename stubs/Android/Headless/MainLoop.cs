// Stand-in for Android: the main (UI) thread's message loop. Android runs it itself; here the host
// that plays the phone pumps it (Device.Pump / MainLoop.RunUntilIdle). Looper, Handler,
// Activity.RunOnUiThread and the SynchronizationContext that brings `await` back to the main thread
// all post into this one queue.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.Headless
{
    public static class MainLoop
    {
        sealed class Message { public long Due; public long Seq; public Action Action; public object Token; }

        static readonly object _lock = new object();
        static readonly List<Message> _queue = new List<Message>();
        static long _seq;
        static int _mainThreadId = -1;
        static readonly System.Diagnostics.Stopwatch _clock = System.Diagnostics.Stopwatch.StartNew();

        /// <summary>Exceptions that escaped a posted action (after AndroidEnvironment's raiser had its say).</summary>
        public static List<Exception> UnhandledExceptions { get; } = new List<Exception>();

        /// <summary>Makes the calling thread the main thread and installs the main-thread SynchronizationContext.</summary>
        public static void AttachCurrentThread()
        {
            _mainThreadId = Environment.CurrentManagedThreadId;
            SynchronizationContext.SetSynchronizationContext(new MainThreadSynchronizationContext());
        }

        public static bool IsMainThread => _mainThreadId == -1 || Environment.CurrentManagedThreadId == _mainThreadId;

        internal static long Now => _clock.ElapsedMilliseconds;

        public static void Post(Action action, long delayMillis = 0, object token = null)
        {
            lock (_lock)
            {
                _queue.Add(new Message { Due = Now + Math.Max(0, delayMillis), Seq = _seq++, Action = action, Token = token });
                Monitor.PulseAll(_lock);
            }
        }

        public static void RemoveCallbacks(object token)
        {
            lock (_lock) _queue.RemoveAll(m => token == null || ReferenceEquals(m.Token, token));
        }

        /// <summary>Runs the action now when on the main thread, else posts it.</summary>
        public static void RunOnMainThread(Action action)
        {
            if (IsMainThread) action(); else Post(action);
        }


        static Message NextDue(long now)
        {
            lock (_lock)
            {
                Message best = null;
                foreach (var m in _queue)
                    if (m.Due <= now && (best == null || m.Due < best.Due || (m.Due == best.Due && m.Seq < best.Seq))) best = m;
                if (best != null) _queue.Remove(best);
                return best;
            }
        }

        static readonly List<Func<int>> _externalQueues = new List<Func<int>>();

        /// <summary>
        /// Another main-thread queue to run with this one (e.g. Xamarin.Essentials' MainThread queue:
        /// register its RunPending). It is polled on every turn of the loop.
        /// </summary>
        public static void AddExternalQueue(Func<int> runPending) { lock (_externalQueues) _externalQueues.Add(runPending); }

        /// <summary>Runs every message already due (and the external queues' work); returns how many ran.</summary>
        public static int RunPending()
        {
            int n = 0;
            Message m;
            while ((m = NextDue(Now)) != null) { Dispatch(m.Action); n++; }
            Func<int>[] external;
            lock (_externalQueues) external = _externalQueues.ToArray();
            foreach (var q in external)
            {
                try { n += q(); }
                catch (Exception ex) { ReportUnhandled(ex); n++; }
            }
            return n;
        }

        /// <summary>Pumps messages (waiting for new ones) for the given time.</summary>
        public static void Pump(int millis)
        {
            long end = Now + millis;
            while (true)
            {
                RunPending();
                long now = Now;
                if (now >= end) return;
                lock (_lock)
                {
                    long wait = end - now;
                    foreach (var q in _queue) wait = Math.Min(wait, Math.Max(0, q.Due - now));
                    if (wait > 0) Monitor.Wait(_lock, (int)Math.Min(wait, 50));
                }
            }
        }

        static int _outstanding;

        /// <summary>async void methods (event handlers, lifecycle overrides) started on the main thread and not finished yet.</summary>
        public static int OutstandingAsyncOperations => Volatile.Read(ref _outstanding);

        /// <summary>
        /// Pumps until the app has settled: nothing run for <paramref name="quietMillis"/> and no async
        /// void method started since <paramref name="baseline"/> (the count of outstanding ones before
        /// the action; -1: now) still running — or, if one is (a long wait, a timer loop), nothing run
        /// for <paramref name="busyQuietMillis"/>; at most <paramref name="maxMillis"/>.
        /// </summary>
        public static void RunUntilIdle(int quietMillis = 300, int maxMillis = 10000, int baseline = -1, int busyQuietMillis = 2000)
        {
            if (baseline < 0) baseline = OutstandingAsyncOperations;
            long end = Now + maxMillis;
            long lastWork = Now;
            while (Now < end)
            {
                if (RunPending() > 0) { lastWork = Now; continue; }
                var quiet = Now - lastWork;
                if (quiet >= quietMillis && (OutstandingAsyncOperations <= baseline || quiet >= busyQuietMillis)) return;
                lock (_lock)
                {
                    long wait = 20;
                    foreach (var q in _queue) wait = Math.Min(wait, Math.Max(0, q.Due - Now));
                    if (wait > 0) Monitor.Wait(_lock, (int)wait);
                }
            }
        }

        static void Dispatch(Action action)
        {
            try { action(); }
            catch (Exception ex) { ReportUnhandled(ex); }
        }

        internal static void ReportUnhandled(Exception ex)
        {
            var args = new Android.Runtime.RaiseThrowableEventArgs(ex);
            Android.Runtime.AndroidEnvironment.Raise(args);
            lock (UnhandledExceptions) UnhandledExceptions.Add(ex);
            Console.Error.WriteLine("[android] unhandled exception on the main thread: " + ex);
        }

        sealed class MainThreadSynchronizationContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => MainLoop.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state)
            {
                if (IsMainThread) { d(state); return; }
                using (var done = new ManualResetEventSlim())
                {
                    Exception error = null;
                    MainLoop.Post(() => { try { d(state); } catch (Exception e) { error = e; } finally { done.Set(); } });
                    done.Wait();
                    if (error != null) throw error;
                }
            }
            public override SynchronizationContext CreateCopy() => this;
            public override void OperationStarted() => Interlocked.Increment(ref _outstanding);
            public override void OperationCompleted() { Interlocked.Decrement(ref _outstanding); MainLoop.Post(() => { }); }
        }
    }
}
