// Stand-in for Plugin.Media (Xam.Plugin.Media): a simulated camera that saves each photo it takes
// (a 1x1 JPEG) under the pictures folder, and a photo library holding the photos taken.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media.Abstractions
{
    public enum CameraDevice { Rear = 0, Front = 1 }

    public enum PhotoSize { Small = 0, Medium = 1, Large = 2, Full = 3, Custom = 4, MaxWidthHeight = 5 }

    public class StoreMediaOptions
    {
        public string Directory { get; set; }
        public string Name { get; set; }
    }

    public class StoreCameraMediaOptions : StoreMediaOptions
    {
        public CameraDevice DefaultCamera { get; set; }
        public PhotoSize PhotoSize { get; set; }
        public int? MaxWidthHeight { get; set; }
    }

    public class PickMediaOptions
    {
        public PhotoSize PhotoSize { get; set; }
        public int? MaxWidthHeight { get; set; }
    }

    public class MediaFile : IDisposable
    {
        public MediaFile(string path) => Path = path;

        public string Path { get; }
        public string AlbumPath => Path;

        public Stream GetStream() => File.OpenRead(Path);

        // The simulated camera takes photos upright, so nothing needs rotating.
        public Stream GetStreamWithImageRotatedForExternalStorage() => GetStream();

        public void Dispose() { }
    }

    public interface IMedia
    {
        bool IsCameraAvailable { get; }
        bool IsTakePhotoSupported { get; }
        bool IsPickPhotoSupported { get; }
        Task<bool> Initialize();
        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
        Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null);
    }
}

namespace Plugin.Media
{
    public class MediaImplementation : IMedia
    {
        static readonly byte[] Jpeg = Convert.FromBase64String(
            "/9j/4AAQSkZJRgABAQEASABIAAD/2wBDAP//////////////////////////////////////////////////////////////////////////////////////wgALCAABAAEBAREA/8QAFBABAAAAAAAAAAAAAAAAAAAAAP/aAAgBAQABPxA=");

        /// <summary>Where the photos are kept.</summary>
        public static string PicturesDirectory { get; set; } = Path.Combine(Path.GetTempPath(), "ClientPortal", "Pictures");

        /// <summary>
        /// These three are always true here, whereas the plugin reports what the device can
        /// actually do.
        /// </summary>
        public bool IsCameraAvailable => true;
        public bool IsTakePhotoSupported => true;
        public bool IsPickPhotoSupported => true;

        public Task<bool> Initialize() => Task.FromResult(true);

        /// <summary>
        /// DefaultCamera, PhotoSize and MaxWidthHeight are ignored and the same fixed image is
        /// always saved, whereas the plugin opens the camera and resizes the photo by PhotoSize and
        /// MaxWidthHeight.
        /// </summary>
        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
        {
            var folder = Path.Combine(PicturesDirectory, options?.Directory ?? string.Empty);
            Directory.CreateDirectory(folder);
            var path = Path.Combine(folder, options?.Name ?? $"IMG_{DateTime.Now:yyyyMMdd_HHmmss}.jpg");
            File.WriteAllBytes(path, Jpeg);
            return Task.FromResult(new MediaFile(path));
        }

        /// <summary>Picks the latest photo in the library; null (cancelled) when there is none.</summary>
        public Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null)
        {
            var latest = Directory.Exists(PicturesDirectory)
                ? Directory.GetFiles(PicturesDirectory, "*", SearchOption.AllDirectories).OrderByDescending(File.GetLastWriteTimeUtc).FirstOrDefault()
                : null;
            return Task.FromResult(latest == null ? null : new MediaFile(latest));
        }
    }

    public static class CrossMedia
    {
        public static IMedia Current { get; set; } = new MediaImplementation();
    }
}
