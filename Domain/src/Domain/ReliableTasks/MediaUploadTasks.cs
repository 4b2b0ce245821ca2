using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Domain.Models.LROM;
using Domain.Services.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using Unity;

namespace Domain.ReliableTasks
{
    /// <summary>
    /// Uploads one media file of a check-in under its file name and deletes the local copy once it
    /// is stored. A network failure is retried later; a file that no longer exists is dropped.
    /// </summary>
    public abstract class MediaUploadTask : BaseReliableTask
    {
        /// <summary>
        /// Where the check-in camera keeps its videos and thumbnails until they are uploaded.
        /// </summary>
        public static string MediaDirectory => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "lrom");

        protected abstract string FilePath { get; }

        public override async Task<ReliableTaskOutcome> Process(CancellationToken cancellationToken)
        {
            var filePath = FilePath;
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
                return ReliableTaskOutcome.FailedPermanently;

            var uploader = IocContainer.GetContainer().Resolve<IFileUploadService>();
            var response = await uploader.UploadFile(Path.GetFileName(filePath), filePath, cancellationToken);
            if (!response.Successful)
                return response.Status == ServiceResponseStatus.NetworkError ? ReliableTaskOutcome.FailedTransiently : ReliableTaskOutcome.FailedPermanently;

            File.Delete(filePath);
            return ReliableTaskOutcome.Succeeded;
        }
    }

    public class LromVideoUploadTask : MediaUploadTask
    {
        public const string VideoFilePath = nameof(VideoFilePath);

        public LromVideoUploadTask()
        {
        }

        public LromVideoUploadTask(CheckInTest test)
        {
            TaskState[VideoFilePath] = test.VideoFilePath;
        }

        protected override string FilePath => TaskState.TryGetValue(VideoFilePath, out var path) ? path : null;

        public override string GetDisplayName() => Resource.UploadingVideo;
    }

    public class LromThumbUploadTask : MediaUploadTask
    {
        public const string ThumbFilePath = nameof(ThumbFilePath);

        public LromThumbUploadTask()
        {
        }

        public LromThumbUploadTask(CheckInTest test)
        {
            TaskState[ThumbFilePath] = test.ThumbFilePath;
        }

        protected override string FilePath => TaskState.TryGetValue(ThumbFilePath, out var path) ? path : null;

        public override string GetDisplayName() => Resource.UploadingThumbnail;
    }

    /// <summary>
    /// A media file left in the media folder with no upload queued for it.
    /// </summary>
    public class OrphanedMediaUploadTask : MediaUploadTask
    {
        public const string FileNameKey = "FileName";

        public OrphanedMediaUploadTask()
        {
        }

        public OrphanedMediaUploadTask(string fileName)
        {
            TaskState[FileNameKey] = fileName;
        }

        protected override string FilePath => TaskState.TryGetValue(FileNameKey, out var fileName) ? Path.Combine(MediaDirectory, fileName) : null;

        public override string GetDisplayName() => Resource.UploadingVideo;
    }
}
