/*
 * Runs a stored queue of ReliableTaskRecord entries. Init starts a loop that calls Process once a
 * minute, and AddTasks saves new records and starts a run at once. Process lets one run through at
 * a time and hands SendToBackgroundExecutor to the background executor, which works through the
 * records by priority and deletes each finished one. processingCts is shared by AddTasks, Process
 * and the task loop, so an addition can cancel the current run and have it restart with the fresh
 * queue.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Domain.Services.Interfaces;
using Domain.ViewModels;
using Microsoft.AppCenter.Crashes;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using Newtonsoft.Json;
using NLog;
using Unity;

namespace Domain.Services
{
    public class ReliableTaskService : IReliableTaskService, IDisposable
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private CancellationTokenSource scheduleCts = new CancellationTokenSource();
        private bool doProcessAgain;
        private bool isProcessing;
        private CancellationTokenSource processingCts;
        private SemaphoreSlim processingSemaphore = new SemaphoreSlim(1, 1);
        private readonly IRealmService _realmService;
        private readonly IBackgroundExecutor _backgroundExecutor;
        /// <summary>
        /// Its PendingTasksCount is refreshed after each add, each processed task and each run, so
        /// it tracks the number of stored records.
        /// </summary>
        private ReliableTaskVM _reliableTaskVM = IocContainer.GetContainer().Resolve<ReliableTaskVM>();

        public ReliableTaskService(IRealmService realmService, IBackgroundExecutor backgroundExecutor)
        {
            _realmService = realmService;
            _backgroundExecutor = backgroundExecutor;
        }

        public void Init()
        {
            Task.Run(async () =>
            {
                logger.Trace("starting processing loop");
                var scheduleCancellationToken = scheduleCts.Token;
                while (!scheduleCancellationToken.IsCancellationRequested)
                {
                    Process();
                    // Task.Delay throws once scheduleCts is cancelled; the empty catch swallows
                    // that so the while condition ends the loop instead of faulting the task.
                    try
                    {
                        await Task.Delay(60000, scheduleCancellationToken);
                    }
                    catch
                    {
                        // ignored
                    }
                }

                logger.Trace("exiting processing loop - Reliable Task Service disposing");
            });
        }

        private async Task Process()
        {
            // The comparison is true when scheduleCts is null, as Dispose leaves it, or cancelled,
            // so a disposed service starts no run.
            if (scheduleCts?.IsCancellationRequested != false)
            {
                logger.Trace("skipping processing invocation - Reliable Task Service disposed");
                return;
            }

            // The semaphore makes the check and set of isProcessing one step, so two concurrent
            // callers cannot both start a run; the second one returns at once instead of waiting.
            processingSemaphore.Wait();
            try
            {
                if (isProcessing)
                {
                    logger.Trace("skipping processing invocation - already processing");
                    return;
                }

                isProcessing = true;
                // A fresh token for each run lets AddTasks or Dispose cancel only this run without
                // touching the schedule.
                processingCts = new CancellationTokenSource();
            }
            finally
            {
                processingSemaphore.Release();
            }

            try
            {
                logger.Trace("queueing processing invocation to background executor");
                //Send data to the background executor
                await _backgroundExecutor.Run(SendToBackgroundExecutor);
            }
            catch (Exception exc)
            {
                logger.Trace(exc, $"error encountered during processing invocation: {exc}");
            }
            finally
            {
                logger.Trace("finished processing invocation");
                isProcessing = false;
                processingCts?.Dispose();
                processingCts = null;
                _reliableTaskVM.PendingTasksCount = _realmService.GetList<ReliableTaskRecord>().Data?.Count ?? 0;
            }

            // doProcessAgain is set by AddTasks while a run was active; it is cleared before the
            // new Process call so each request restarts only once.
            if (doProcessAgain)
            {
                logger.Trace("reprocessing requested - will start immediately");
                doProcessAgain = false;
                Process();
            }
            else
            {
                logger.Trace("reprocessing NOT requested - will start when scheduled next");
            }
        }

        public async Task SendToBackgroundExecutor()
        {
            logger.Trace("started processing invocation by background executor");
            var tasks = _realmService.GetList<ReliableTaskRecord>().Data;

            _reliableTaskVM.PendingTasksCount = tasks?.Count ?? 0;
            if (tasks?.Count > 0)
            {
                logger.Trace($"started task loop with {tasks.Count} tasks");
                // Lower Priority values go first; within one priority, UIDs holding tick counts of
                // equal length sort descending, so the newest record runs first. For example,
                // priorities 2, 0, 0 with UIDs 5, 9, 7 run as 0/9, 0/7, 2/5.
                tasks = tasks.OrderBy(t => t.Priority).ThenByDescending(t => t.UID).ToList();
                foreach (var task in tasks)
                {
                    // AddTasks and Dispose cancel processingCts; breaking here leaves the
                    // remaining records stored for the restarted or next scheduled run.
                    if (processingCts == null || processingCts.IsCancellationRequested)
                    {
                        logger.Trace("exiting task loop - cancellation token received");
                        break;
                    }

                    logger.Trace("processing task " + task.TaskClassName);
                    try
                    {
                        var reliableTask = task.GetTask();

                        if (reliableTask != null)
                        {
                            reliableTask.TaskState.Add("UID", task.UID);
                            var outcome = await reliableTask.Process(processingCts.Token);
                            logger.Trace($"processing task resulted in outcome {outcome}");

                            // Only a transient failure keeps the record for a later retry, and
                            // every other outcome removes it. The record is looked up again by UID
                            // so the deletion acts on the stored object.
                            if (outcome != ReliableTaskOutcome.FailedTransiently)
                            {
                                var taskToDelete = _realmService.GetFirstOrDefault<ReliableTaskRecord>(task.UID).Data;
                                if (taskToDelete != null)
                                    _realmService.Delete(taskToDelete);
                            }
                        }
                    }
                    catch (OperationCanceledException exc) when (exc.CancellationToken == processingCts.Token)
                    {
                        // A cancellation from this run's own token leaves the record stored so it
                        // is retried.
                        logger.Trace("processing task cancelled");
                    }
                    catch (Exception exc)
                    {
                        // Any other exception is reported to App Center and the record is deleted,
                        // so a task that throws is not retried.
                        logger.Trace($"processing task resulted in an unhandled error {exc}");
                        Crashes.TrackError(exc);
                        var taskToDelete =
                            _realmService.GetFirstOrDefault<ReliableTaskRecord>(task.UID.ToString()).Data; //get from actual realm object context
                        if (taskToDelete != null)
                            _realmService.Delete(taskToDelete);
                    }
                    finally
                    {
                        _reliableTaskVM.PendingTasksCount = _realmService.GetList<ReliableTaskRecord>().Data?.Count ?? 0;
                    }
                }

                logger.Trace("finished task loop");
            }
            else
            {
                logger.Trace("skipped task loop - no tasks to process in database " + _realmService.DatabaseName);
            }
        }

        public void AddTasks(params IReliableTask[] newTasks)
        {
            // An empty call stores nothing and triggers no run.
            if (!newTasks.Any())
                return;

            foreach (var task in newTasks)
            {
                var reliableTaskRecord = new ReliableTaskRecord(task);
                _realmService.Add(reliableTaskRecord, clearData: false);
                logger.Trace("added task " + reliableTaskRecord.TaskClassName);
            }

            _reliableTaskVM.PendingTasksCount = _realmService.GetList<ReliableTaskRecord>().Data?.Count ?? 0;

            // During a run, cancelling makes the task loop stop at its next check, and
            // doProcessAgain makes Process start over, so new tasks are taken up in priority order
            // without waiting for the current list to finish.
            if (isProcessing)
            {
                doProcessAgain = true;
                processingCts?.Cancel();
            }
            else
            {
                _ = Process();
            }
        }

        public void Dispose()
        {
            logger.Trace("disposing ReliableTaskService");
            // Cancelling first stops the current run at its next task and ends the scheduling
            // loop's delay; the null then makes Process refuse new runs.
            processingCts?.Cancel();
            scheduleCts?.Cancel();
            scheduleCts?.Dispose();
            scheduleCts = null;
            logger.Trace("disposed ReliableTaskService");
        }
    }
}
