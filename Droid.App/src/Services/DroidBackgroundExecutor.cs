using System;
using System.Threading;
using System.Threading.Tasks;
using Domain.Utils;
using Mobile.Shared.VelsaVio.Interfaces;

namespace Droid.App.Services
{
    /// <summary>
    /// Runs work on the thread pool, off the UI thread. Start fires and forgets, logging any
    /// failure; Run hands the task back to be awaited.
    /// </summary>
    public class DroidBackgroundExecutor : IBackgroundExecutor
    {
        public void Start(Func<Task> task, CancellationToken cancellationToken = default)
        {
            Task.Run(async () =>
            {
                try
                {
                    await task();
                }
                catch (Exception ex)
                {
                    ex.LogAndTrack();
                }
            }, cancellationToken);
        }

        public Task Run(Func<Task> task, CancellationToken cancellationToken = default)
        {
            return Task.Run(task, cancellationToken);
        }
    }
}
