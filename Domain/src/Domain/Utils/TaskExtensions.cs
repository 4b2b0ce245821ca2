/*
 * Makes a wait on a task give up when a token is cancelled, by racing the task against a
 * completion source that the token sets. Giving up throws OperationCanceledException but does not
 * stop the original task, which keeps running.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Domain.Utils
{
    public static class TaskExtensions
    {
        public static async Task<T> WithCancellation<T>(this Task<T> task, string taskDescription, CancellationToken cancellationToken)
        {
            var started = DateTime.Now;
            var cancellationCompletionSource = new TaskCompletionSource<bool>();

            // The registration is disposed when the using block ends, so the callback is not left
            // attached to a long-lived token.
            using (cancellationToken.Register(() =>
                cancellationCompletionSource.TrySetResult(true)))
            {
                // If the cancellation source finishes first, the task is abandoned rather than
                // cancelled; for example the message reads "Load; started 10:15:02.123; cancelled
                // 10:15:05.456".
                if (task != await Task.WhenAny(task, cancellationCompletionSource.Task))
                {
                    throw new OperationCanceledException($"{taskDescription}; started {started:HH:mm:ss.fff}; cancelled {DateTime.Now:HH:mm:ss.fff}", cancellationToken);
                }
            }

            // The task is already complete here, so this returns its result at once or rethrows
            // its exception.
            return await task;
        }

        public static async Task WithCancellation(this Task task, string taskDescription, CancellationToken cancellationToken)
        {
            var started = DateTime.Now;
            var cancellationCompletionSource = new TaskCompletionSource<bool>();

            using (cancellationToken.Register(() =>
                cancellationCompletionSource.TrySetResult(true)))
            {
                if (task != await Task.WhenAny(task, cancellationCompletionSource.Task))
                {
                    throw new OperationCanceledException($"{taskDescription}; started {started:HH:mm:ss.fff}; cancelled {DateTime.Now:HH:mm:ss.fff}", cancellationToken);
                }
            }

            // The task is already complete here, so this only rethrows its exception, if any.
            await task;
        }
    }
}
