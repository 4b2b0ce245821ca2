using System;
using System.Threading.Tasks;

namespace VelsaVio.Helpers
{
    /// <summary>
    /// Runs async work to completion from synchronous code. The work runs on the thread pool, so
    /// waiting on it does not deadlock a caller that holds a synchronization context.
    /// </summary>
    public static class AsyncHelper
    {
        public static T Await<T>(Func<Task<T>> func)
        {
            return Task.Run(func).GetAwaiter().GetResult();
        }

        public static void Await(Func<Task> func)
        {
            Task.Run(func).GetAwaiter().GetResult();
        }
    }
}
