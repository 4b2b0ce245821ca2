// Stand-in for Microsoft App Center (core, Analytics, Crashes): events and errors are kept in
// this process and written to the trace log instead of being sent to the App Center service.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Microsoft.AppCenter
{
    public enum LogLevel { Verbose = 2, Debug = 3, Info = 4, Warn = 5, Error = 6, Assert = 7, None = 99 }

    public static class AppCenter
    {
        public static LogLevel LogLevel { get; set; } = LogLevel.Assert;
        public static string AppSecret { get; private set; }
        public static string UserId { get; private set; }

        public static void Start(string appSecret, params Type[] services) => AppSecret = appSecret;

        public static void SetUserId(string userId) => UserId = userId;
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        static bool _enabled = true;

        /// <summary>Events tracked so far, with their properties.</summary>
        public static List<(string Name, IDictionary<string, string> Properties)> Events { get; } = new List<(string, IDictionary<string, string>)>();

        public static Task SetEnabledAsync(bool enabled)
        {
            _enabled = enabled;
            return Task.CompletedTask;
        }

        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            if (!_enabled)
                return;
            lock (Events)
                Events.Add((name, properties));
            Trace.WriteLine($"[AppCenter] {name}");
        }
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public class ErrorReport
    {
        public string Id { get; set; }
        public Exception Exception { get; set; }
    }

    public static class Crashes
    {
        static bool _enabled = true;

        /// <summary>Errors tracked so far, with their properties.</summary>
        public static List<(Exception Error, IDictionary<string, string> Properties)> Errors { get; } = new List<(Exception, IDictionary<string, string>)>();

        public static Task SetEnabledAsync(bool enabled)
        {
            _enabled = enabled;
            return Task.CompletedTask;
        }

        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            if (!_enabled)
                return;
            lock (Errors)
                Errors.Add((exception, properties));
            Trace.WriteLine($"[AppCenter] {exception}");
        }

        // This process is the only session the stand-in knows of: no earlier crash is recorded.
        public static Task<bool> HasCrashedInLastSessionAsync() => Task.FromResult(false);

        public static Task<bool> HasReceivedMemoryWarningInLastSessionAsync() => Task.FromResult(false);

        public static Task<ErrorReport> GetLastSessionCrashReportAsync() => Task.FromResult<ErrorReport>(null);
    }
}
