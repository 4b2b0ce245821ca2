// Stand-in for Xamarin.Essentials.MainThread: the app's main loop. The thread that calls
// RunLoop (the Android stand-in's UI thread) becomes the main thread and runs what is posted to
// it; until one runs, there is no separate main thread and posted work runs on the caller.
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static partial class MainThread
    {
        static readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        static int _mainThreadId;

        public static bool IsMainThread => _mainThreadId == 0 || _mainThreadId == Environment.CurrentManagedThreadId;

        public static void BeginInvokeOnMainThread(Action action)
        {
            if (IsMainThread)
                action();
            else
                _queue.Add(action);
        }

        public static Task InvokeOnMainThreadAsync(Action action) =>
            InvokeOnMainThreadAsync(() => { action(); return true; });

        public static Task<T> InvokeOnMainThreadAsync<T>(Func<T> func)
        {
            var tcs = new TaskCompletionSource<T>();
            BeginInvokeOnMainThread(() =>
            {
                try { tcs.SetResult(func()); }
                catch (Exception ex) { tcs.SetException(ex); }
            });
            return tcs.Task;
        }

        public static Task InvokeOnMainThreadAsync(Func<Task> funcTask) =>
            InvokeOnMainThreadAsync(async () => { await funcTask(); return true; });

        public static Task<T> InvokeOnMainThreadAsync<T>(Func<Task<T>> funcTask)
        {
            var tcs = new TaskCompletionSource<T>();
            BeginInvokeOnMainThread(async () =>
            {
                try { tcs.SetResult(await funcTask()); }
                catch (Exception ex) { tcs.SetException(ex); }
            });
            return tcs.Task;
        }

        /// <summary>Makes the calling thread the main thread.</summary>
        public static void Attach() => _mainThreadId = Environment.CurrentManagedThreadId;

        /// <summary>Runs, on the main thread, everything posted so far; returns how many ran.</summary>
        public static int RunPending()
        {
            var count = 0;
            while (_queue.TryTake(out var action))
            {
                action();
                count++;
            }
            return count;
        }

        /// <summary>Attaches the calling thread and runs posted work until cancelled.</summary>
        public static void RunLoop(CancellationToken cancellationToken)
        {
            Attach();
            try
            {
                while (true)
                    _queue.Take(cancellationToken)();
            }
            catch (OperationCanceledException) { }
        }
    }
}
