// Stand-in for Xamarin.Essentials: the app's private data folder and the key/value files that
// Preferences and SecureStorage keep there (one JSON object per file).
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Xamarin.Essentials
{
    static class Storage
    {
        static readonly object _lock = new object();

        // ESSENTIALS_DATA_DIR lets a host or a test give each run its own folder.
        internal static string Directory =>
            Environment.GetEnvironmentVariable("ESSENTIALS_DATA_DIR") is string dir && dir.Length > 0
                ? dir
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ClientPortal");

        static string FilePath(string name) => Path.Combine(Directory, name + ".json");

        static Dictionary<string, string> Read(string name)
        {
            var path = FilePath(name);
            return File.Exists(path)
                ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>()
                : new Dictionary<string, string>();
        }

        internal static string Get(string name, string key)
        {
            lock (_lock)
                return Read(name).TryGetValue(key, out var value) ? value : null;
        }

        internal static void Update(string name, Action<Dictionary<string, string>> change)
        {
            lock (_lock)
            {
                var values = Read(name);
                change(values);
                System.IO.Directory.CreateDirectory(Directory);
                File.WriteAllText(FilePath(name), JsonConvert.SerializeObject(values));
            }
        }
    }

    public static class Preferences
    {
        const string File = "preferences";

        public static string Get(string key, string defaultValue) => Storage.Get(File, key) ?? defaultValue;

        public static void Set(string key, string value) => Storage.Update(File, v => { if (value == null) v.Remove(key); else v[key] = value; });
    }

    public static class SecureStorage
    {
        const string File = "securestorage";

        /// <summary>
        /// Values are read from and written to a plain JSON file; Xamarin.Essentials keeps them
        /// encrypted with the Android keystore.
        /// </summary>
        public static System.Threading.Tasks.Task<string> GetAsync(string key) => System.Threading.Tasks.Task.FromResult(Storage.Get(File, key));

        public static System.Threading.Tasks.Task SetAsync(string key, string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            Storage.Update(File, v => v[key] = value);
            return System.Threading.Tasks.Task.CompletedTask;
        }

        public static bool Remove(string key)
        {
            var removed = false;
            Storage.Update(File, v => removed = v.Remove(key));
            return removed;
        }

        public static void RemoveAll() => Storage.Update(File, v => v.Clear());
    }
}
