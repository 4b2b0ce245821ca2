/*
 * Hands an async delegate to an executor: Start returns nothing to await, while Run returns a Task
 * the caller can await.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Mobile.Shared.VelsaVio.Interfaces
{
    public interface IBackgroundExecutor
    {
        void Start(Func<Task> task, CancellationToken cancellationToken = default);
        Task Run(Func<Task> task, CancellationToken cancellationToken = default);
    }
}
