/*
 * When a customer is signed in and the media directory exists, this collects the file names
 * already claimed by video, thumbnail or orphaned-media upload tasks. It then queues an
 * orphaned-media upload task for each file in that directory that no task claims.
 */
using System;
using System.Linq;
using Mobile.Shared.Domain.Services;
using Mobile.Shared.VelsaVio.IoC;
using VelsaVio.Services;
using Domain.ReliableTasks;
using Domain.Services.Interfaces;
using System.IO;
using System.Threading.Tasks;
using Unity;

namespace Domain.Services
{
    public class OrphanedMediaService : ServiceBase
    {
        private readonly SecureStorageService _storageService;
        private readonly IReliableTaskService _taskService;

        public OrphanedMediaService()
        {
            _storageService = IocContainer.GetContainer().Resolve<SecureStorageService>();
            _taskService = IocContainer.GetContainer().Resolve<IReliableTaskService>();
        }

        public async Task Process()
        {
            var isUserSignedin = await _storageService.IsCustomerLoggedIn();
            if (!isUserSignedin)
                return;

            // Are there any files in the lrom directory?
            // If so, does an upload task already exist for that file?
            // If not, create a new lrom upload task for that file.
            if (!Directory.Exists(LromVideoUploadTask.MediaDirectory))
                return;

            var reliableTasks = RealmService.GetList<ReliableTaskRecord>().Data;

            // This query is not materialized, so the Contains check below re-runs it over every
            // task record for each directory file.
            var fileNamesForWhichUploadTasksAlreadyExist = reliableTasks.Select(record =>
                {
                    // A record whose task cannot be rebuilt, or lacks the expected state key,
                    // yields null here, and the Where below drops it.
                    try
                    {
                        var task = record.GetTask();
                        // The type checks are exact, so subclasses never match. Stored paths are
                        // reduced to bare file names so they compare with directory entries.
                        if (task.GetType().Equals(typeof(LromVideoUploadTask)))
                            return Path.GetFileName(task.TaskState[LromVideoUploadTask.VideoFilePath]);
                        if (task.GetType().Equals(typeof(LromThumbUploadTask)))
                            return Path.GetFileName(task.TaskState[LromThumbUploadTask.ThumbFilePath]);
                        if (task.GetType().Equals(typeof(OrphanedMediaUploadTask)))
                            return task.TaskState[OrphanedMediaUploadTask.FileNameKey];
                    }
                    catch { }

                    return null;
                })
                .Where(file => !string.IsNullOrWhiteSpace(file));

            var orphanedUploadTasks = Directory.EnumerateFiles(LromVideoUploadTask.MediaDirectory)
                .Select(file => Path.GetFileName(file))
                .Where(fileName => !fileNamesForWhichUploadTasksAlreadyExist.Contains(fileName))
                .Select(fileName => new OrphanedMediaUploadTask(fileName));

            // ToArray runs the whole chain once. If no files are orphaned, an empty array is
            // passed.
            _taskService.AddTasks(orphanedUploadTasks.ToArray());
        }
    }


}
