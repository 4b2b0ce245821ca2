// Stand-in for Plugin.FilePicker: the system file chooser. The host (or a test) names the file
// the user will choose; with none named, the user cancels and PickFile gives null.
using System.IO;
using System.Threading.Tasks;
using Plugin.FilePicker.Abstractions;

namespace Plugin.FilePicker.Abstractions
{
    public class FileData
    {
        public FileData(string filePath, string fileName, byte[] dataArray)
        {
            FilePath = filePath;
            FileName = fileName;
            DataArray = dataArray;
        }

        public string FilePath { get; }
        public string FileName { get; }
        public byte[] DataArray { get; }
    }

    public interface IFilePicker
    {
        Task<FileData> PickFile(string[] allowedTypes = null);
    }
}

namespace Plugin.FilePicker
{
    public class FilePickerImplementation : IFilePicker
    {
        /// <summary>The path of the file the user will choose next, or null to cancel.</summary>
        public string NextFile { get; set; }

        public Task<FileData> PickFile(string[] allowedTypes = null)
        {
            var path = NextFile;
            NextFile = null;
            return Task.FromResult(path == null ? null : new FileData(path, Path.GetFileName(path), File.ReadAllBytes(path)));
        }
    }

    public static class CrossFilePicker
    {
        public static IFilePicker Current { get; set; } = new FilePickerImplementation();
    }
}
