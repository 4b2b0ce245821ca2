/*
 * Abstract base for reliable tasks: each subclass supplies a display name and an async Process
 * step that yields an outcome, gets Normal priority unless it overrides it, and starts with an
 * empty string-keyed TaskState dictionary of its own.
 */
using Domain.Services.Interfaces;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Domain.ReliableTasks
{
    public abstract class BaseReliableTask : IReliableTask
    {
        public virtual ReliableTaskPriority Priority => ReliableTaskPriority.Normal;

        public Dictionary<string, string> TaskState { get; } = new Dictionary<string, string>();
        public abstract string GetDisplayName();

        public abstract Task<ReliableTaskOutcome> Process(CancellationToken cancellationToken);
    }
}
