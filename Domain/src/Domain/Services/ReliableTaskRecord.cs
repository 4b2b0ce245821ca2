using System;
using System.Collections.Generic;
using Domain.Services.Interfaces;
using Newtonsoft.Json;
using NLog;
using Realms;

namespace Domain.Services
{
    /// <summary>
    /// Stored form of an IReliableTask: its type name, its state as one JSON key/value pair per
    /// entry, and its priority.
    /// </summary>
    public class ReliableTaskRecord : RealmObject
    {
        [PrimaryKey]
        [Preserve]
        public string UID { get; set; } //need to use this since we could potentially have multiple tasks queued quickly (even though it's in milliseconds) and we have to preserve the order

        [Preserve]
        public string TaskClassName { get; set; }

        [Preserve]
        public IList<string> TaskState { get; }

        [Preserve]
        public int Priority { get; set; }

        [Ignored]
        public IReliableTask ReliableTask { get; private set; }

        private static readonly object UidLock = new object();
        private static long lastUidTicks;

        private static string NextUid()
        {
            lock (UidLock)
            {
                var ticks = Math.Max(DateTime.Now.Ticks, lastUidTicks + 1);
                lastUidTicks = ticks;
                return ticks.ToString();
            }
        }

        [Preserve]
        public ReliableTaskRecord()
        {
        }

        public ReliableTaskRecord(IReliableTask reliableTask)
        {
            // The tick count of the local clock gives a key that also sets the order; tasks created
            // within one tick get successive tick values so each key stays distinct.
            UID = NextUid();
            TaskClassName = reliableTask.GetType().FullName;
            TaskState = new List<string>();
            foreach (var keyValuePair in reliableTask.TaskState)
            {
                // Each entry becomes a JSON string, so that GetTask can read it back as
                // KeyValuePair<string, string>.
                var serializedState = JsonConvert.SerializeObject(keyValuePair);
                TaskState.Add(serializedState);
            }

            Priority = (int) reliableTask.Priority;
        }

        /// <summary>
        /// The task is built once from the stored type name and state, then cached on this object.
        /// </summary>
        public IReliableTask GetTask()
        {
            if (ReliableTask != null)
                return ReliableTask;

            // The type must have a public parameterless constructor. Type.GetType is not told to
            // throw, so a type name it cannot resolve returns null instead.
            var instance = Activator.CreateInstance(Type.GetType(TaskClassName, false, true)) as IReliableTask;
            foreach (var taskState in TaskState)
            {
                var keyValuePair = JsonConvert.DeserializeObject<KeyValuePair<string, string>>(taskState);
                instance.TaskState.Add(keyValuePair.Key, keyValuePair.Value);
            }

            ReliableTask = instance;
            return instance;
        }
    }
}
