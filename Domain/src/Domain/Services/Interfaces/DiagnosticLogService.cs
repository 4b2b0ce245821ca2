/*
 * Turns NLog file logging on and off for diagnostics and manages the resulting files in a "Log"
 * folder under MyDocuments. Each log file type gets its own file target and rule, and every file
 * is named prefix-logId.log. EnableFileLogging points both targets at files for one logId and
 * routes the BreathCheck SDK's log event into a dedicated logger. DisableFileLogging detaches that
 * event and removes the targets. GetAllLogEntries pairs each app file with the sdk file that has
 * the same logId and reads both. The delete methods start a background task without waiting for
 * it, so their response comes back before any file is removed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Domain.Interfaces;
using Domain.Models;
using Infrastructure.Enums;
using Mobile.Shared.Domain;
using Mobile.Shared.Domain.Services;
using Mobile.Shared.VelsaVio.IoC;
using NLog;
using NLog.Config;
using NLog.Conditions;
using NLog.Filters;
using NLog.Layouts;
using NLog.Targets;
using Unity;

namespace Domain.Services.Interfaces
{
    public class DiagnosticLogService : ServiceBase
    {
        /// <summary>
        /// Every value must have a case in GetLogFilePrefix, GetLoggerNamePattern and
        /// GetLoggerTargetLayout, or those switches throw NotImplementedException. GetLogFilePrefix
        /// is also called while the static regex is built, so a missing prefix fails when the type
        /// is first initialized.
        /// </summary>
        public enum LogFileType
        {
            App,
            BreathCheckSDK,
        }

        private const string LogFileExtension = ".log";

        /// <summary>
        /// Uses the same name that GetLoggerNamePattern gives the SDK rule and that the App filter
        /// excludes, so messages logged here reach only the sdk file.
        /// </summary>
        private readonly ILogger _breathCheckLogger = LogManager.GetLogger(GetLoggerNamePattern(LogFileType.BreathCheckSDK));
        /// <summary>
        /// Log files are written, listed, read and deleted only in this folder.
        /// </summary>
        private static readonly string ApplicationLogPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Log");

        /// <summary>
        /// With the current values the pattern is
        /// "(?&lt;logPrefix&gt;app|sdk)-(?&lt;logId&gt;.+)\.log". For "app-a-b.log", logPrefix is
        /// "app" and logId is "a-b". The pattern is not anchored, so it can match inside a longer
        /// file name.
        /// </summary>
        private static readonly Regex LogFilePatternRe = new Regex(
            "(?<logPrefix>" + string.Join("|", from f in GetLogFileTypes() select GetLogFilePrefix(f)) + ")-(?<logId>.+)" + "\\" + LogFileExtension,
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Each call appends one new rule per file type to the shared configuration. A target
        /// already present under the same name is reused and only repointed at the new logId's
        /// file.
        /// </summary>
        public ServiceResponse EnableFileLogging(string logId)
        {
            UpdateLoggerConfiguration(logId);

            // Set BreathCheck logging handler.
            IBreathCheckDeviceIntegration bcDeviceIntegration = IocContainer.GetContainer().Resolve<IBreathCheckDeviceIntegration>();
            // Removing the handler before adding it keeps it attached once when logging is enabled
            // repeatedly. Removing a handler that is not attached has no effect.
            bcDeviceIntegration.OnLogMessage -= OnBreathCheckSdkLogging;
            bcDeviceIntegration.OnLogMessage += OnBreathCheckSdkLogging;
            return new ServiceResponse((ApiExceptionCode?)null);
        }

        /// <summary>
        /// Detaches the SDK handler and removes both file targets by name. The rules added by
        /// EnableFileLogging are not touched here.
        /// </summary>
        public ServiceResponse DisableFileLogging()
        {
            // Remove BreathCheck logging handler.
            IBreathCheckDeviceIntegration bcDeviceIntegration = IocContainer.GetContainer().Resolve<IBreathCheckDeviceIntegration>();
            bcDeviceIntegration.OnLogMessage -= OnBreathCheckSdkLogging;

            // Yields "AppDiagnosticLogService" and "BreathCheckSDKDiagnosticLogService", the same
            // names GetLoggerTarget looks up.
            IEnumerable<string> logFileTargetNames = from t in GetLogFileTypes() select GetLoggerTargetName(t);

            // Remove logger targets.
            LoggingConfiguration loggingConfig = LogManager.Configuration;
            foreach (var targetName in logFileTargetNames)
            {
                loggingConfig.RemoveTarget(targetName);
            }
            // Assigning the configuration back and reconfiguring makes loggers that already exist,
            // such as _breathCheckLogger, pick up the change.
            LogManager.Configuration = loggingConfig;
            LogManager.ReconfigExistingLoggers();
            LogManager.Configuration.Reload();

            return new ServiceResponse((ApiExceptionCode?)null);
        }

        /// <summary>
        /// Runs the file reads on the thread pool. Entries follow the app files from newest to
        /// oldest by last write time. Any exception comes back as an error response instead of
        /// being thrown.
        /// </summary>
        public async Task<DataServiceResponse<List<DiagnosticLogEntry>>> GetAllLogEntries()
        {
            try
            {
                List<DiagnosticLogEntry> logEntries = await Task.Run(delegate
                {
                    var diagnosticLogEntryList = new List<DiagnosticLogEntry>();

                    try
                    {
                        IEnumerable<FileInfo> appLogFilePaths = GetAllLogFilePaths(LogFileType.App);
                        foreach (var appLogFilePath in appLogFilePaths)
                        {
                            // Files reaching this point already matched the pattern, so this check
                            // only drops names whose id comes out empty or blank.
                            var logId = GetLogId(appLogFilePath.Name);
                            if (string.IsNullOrWhiteSpace(logId))
                            {
                                continue;
                            }

                            // The sdk file is found by building its name from the app file's
                            // logId, not by scanning the folder. For example, "app-42.log" pairs
                            // with "sdk-42.log". An sdk file with no matching app file is never
                            // listed.
                            var bcLogFilePath = GetLoggerTargetFilePath(LogFileType.BreathCheckSDK, logId);
                            var logEntry = new DiagnosticLogEntry
                            {
                                LogId = logId,
                                CreateDate = appLogFilePath.CreationTime,
                                AppLog = GetLogData(appLogFilePath.FullName),
                                BreathCheckLog = GetLogData(bcLogFilePath)
                            };

                            diagnosticLogEntryList.Add(logEntry);
                        }
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }

                    return diagnosticLogEntryList;
                });
                return new DataServiceResponse<List<DiagnosticLogEntry>>(ApiExceptionCode.Success, logEntries);
            }
            catch (Exception e)
            {
                return new DataServiceResponse<List<DiagnosticLogEntry>>(e);
            }
        }

        /// <summary>
        /// Deletes every file in the log folder, including files that do not match the log name
        /// pattern.
        /// </summary>
        public ServiceResponse DeleteAllLogs()
        {
            DeleteLogFiles();
            return new ServiceResponse((ApiExceptionCode?)null);
        }

        public ServiceResponse DeleteOldLogs()
        {
            // A file is deleted when it was last written more than one day ago in UTC. One written
            // 25 hours ago gives 1.04 days and is deleted. One written 23 hours ago gives 0.96
            // days and is kept.
            DeleteLogFiles(delegate (FileInfo logFile)
            {
                DateTime lastUpdateUT = logFile.LastWriteTimeUtc;
                return (DateTime.UtcNow - lastUpdateUT).TotalDays > 1;
            });

            return new ServiceResponse((ApiExceptionCode?)null);
        }

        /// <summary>
        /// Looks up the target by name in the given configuration. Only a newly created target gets
        /// its type's layout, so a reused target keeps the layout it already had.
        /// </summary>
        private static FileTarget GetLoggerTarget(LoggingConfiguration configuration, LogFileType logType)
        {
            string targetName = GetLoggerTargetName(logType);

            FileTarget target = configuration.FindTargetByName<FileTarget>(targetName);
            if (target == null)
            {
                target = new FileTarget(targetName);
                target.Layout = GetLoggerTargetLayout(logType);
            }

            return target;
        }

        private static string GetLoggerTargetLayout(LogFileType logFileType)
        {
            switch (logFileType)
            {
                case LogFileType.App:
                    // Used for the App file, which receives every logger except the SDK one.
                    return "${longdate} [${level}] [${callsite}] ${message}";
                case LogFileType.BreathCheckSDK:
                    // In this interpolated verbatim string "${{" becomes "${", and the backslashes
                    // stay so NLog reads the time-part colons as literal text rather than option
                    // separators. The type name appears as "/BreathCheckSDK" before each message.
                    return $@"${{date:format=ddd MMM dd yyyy hh\:mm\:ss\:fff tt:culture=en-US}} /{logFileType} ${{message}}";
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// The App rule matches every logger through "*". Without this filter, SDK messages would
        /// also land in the app file. The condition compares the logger name with "BreathCheckSDK".
        /// Returning null means no filter is applied.
        /// </summary>
        private static ConditionBasedFilter GetLoggerTargetFilter(LogFileType logFileType)
        {
            switch (logFileType)
            {
                case LogFileType.App:
                    return new ConditionBasedFilter
                    {
                        Action = FilterResult.Ignore,
                        Condition = $"equals('${{logger}}', '{GetLoggerNamePattern(LogFileType.BreathCheckSDK)}')"
                    };
                default:
                    return null;
            }
        }

        /// <summary>
        /// "*" is an NLog wildcard that matches every logger name. "BreathCheckSDK" matches only
        /// the logger created for SDK messages.
        /// </summary>
        private static string GetLoggerNamePattern(LogFileType logFileType)
        {
            switch (logFileType)
            {
                case LogFileType.App:
                    return "*";
                case LogFileType.BreathCheckSDK:
                    return "BreathCheckSDK";
                default:
                    throw new NotImplementedException();
            }
        }

        private static string GetLoggerTargetName(LogFileType logFileType)
        {
            // For example, App gives "AppDiagnosticLogService".
            return $"{logFileType}DiagnosticLogService";
        }

        private static string GetLoggerTargetFileName(LogFileType logFileType, string logId)
        {
            // For example, App with logId "42" gives "app-42.log". This is the same shape the
            // regex parses back into prefix and logId.
            return $"{GetLogFilePrefix(logFileType)}-{logId}{LogFileExtension}";
        }

        private static string GetLoggerTargetFilePath(LogFileType logFileType, string logId)
        {
            return Path.Combine(ApplicationLogPath, GetLoggerTargetFileName(logFileType, logId));
        }

        private static IEnumerable<LogFileType> GetLogFileTypes()
        {
            // Returns the values in declaration order, so the App target and rule are handled
            // before the SDK ones.
            return Enum.GetValues(typeof(LogFileType)).Cast<LogFileType>();
        }

        private static string GetLogFilePrefix(LogFileType type)
        {
            switch (type)
            {
                case LogFileType.App:
                    return "app";
                case LogFileType.BreathCheckSDK:
                    return "sdk";
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// For each type, this fetches or creates the target, points it at that type's file for
        /// this logId, and appends a rule covering Trace through Fatal. It then reapplies the
        /// configuration so loggers that already exist see the change.
        /// </summary>
        private void UpdateLoggerConfiguration(string logId)
        {
            LoggingConfiguration loggingConfig = LogManager.Configuration;
            foreach (var logFileType in GetLogFileTypes())
            {
                FileTarget fileTarget = GetLoggerTarget(loggingConfig, logFileType);
                fileTarget.FileName = GetLoggerTargetFilePath(logFileType, logId);

                var loggerRule = new LoggingRule(GetLoggerNamePattern(logFileType), LogLevel.Trace, LogLevel.Fatal, fileTarget);

                Filter targetFilter = GetLoggerTargetFilter(logFileType);
                if (targetFilter != null)
                {
                    loggerRule.Filters.Add(targetFilter);
                }

                loggingConfig.LoggingRules.Add(loggerRule);
            }
            LogManager.Configuration = loggingConfig;
            LogManager.ReconfigExistingLoggers();
            LogManager.Configuration.Reload();
        }

        /// <summary>
        /// Forwards each SDK message at the level the SDK supplied. Because it goes to the named
        /// logger, the SDK rule writes it to the sdk file and the App filter keeps it out of the
        /// app file.
        /// </summary>
        private void OnBreathCheckSdkLogging(string message, LogLevel level)
        {
            _breathCheckLogger.Log(level, message);
        }

        /// <summary>
        /// The task is started but not awaited, so a failed delete (for example, a file in use) is
        /// not reported to the caller. A null predicate deletes every file in the folder. A missing
        /// folder does nothing.
        /// </summary>
        private void DeleteLogFiles(Func<FileInfo, bool> predicate = null)
        {
            Task.Run(delegate
            {
                if (Directory.Exists(ApplicationLogPath))
                {
                    // List all log files.
                    var appLogsDir = new DirectoryInfo(ApplicationLogPath);
                    FileInfo[] logFiles = appLogsDir.GetFiles();

                    // Apply the predicate filter if any.
                    IEnumerable<FileInfo> files = predicate != null ? logFiles.Where(predicate) : logFiles;

                    // Delete log files.
                    foreach (var logFile in files)
                    {
                        logFile.Delete();
                    }
                }
            });
        }

        /// <summary>
        /// On a failed match, Group.Value is an empty string rather than null. The catch returns
        /// null for any exception, and GetAllLogEntries skips both null and empty ids.
        /// </summary>
        private string GetLogId(string filePath)
        {
            try
            {
                var fileName = Path.GetFileName(filePath);
                var matches = LogFilePatternRe.Match(fileName);
                return matches?.Groups?["logId"]?.Value;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// A file must start with the type's prefix and also match the full pattern. The folder is
        /// listed when this method is called, while the filtering and the newest-first sort run
        /// when the result is enumerated. A missing folder gives an empty sequence.
        /// </summary>
        private IEnumerable<FileInfo> GetAllLogFilePaths(LogFileType type)
        {
            if (Directory.Exists(ApplicationLogPath))
            {
                var appLogsDir = new DirectoryInfo(ApplicationLogPath);
                string logPrefix = GetLogFilePrefix(type);
                return from f in appLogsDir.GetFiles()
                       where f.Name.StartsWith(logPrefix, StringComparison.InvariantCulture) && LogFilePatternRe.IsMatch(f.Name)
                       orderby f.LastWriteTime descending
                       select f;
            }
            return Enumerable.Empty<FileInfo>();
        }

        /// <summary>
        /// Returns null when the file does not exist, which is how an app log without an sdk log
        /// shows up in an entry.
        /// </summary>
        private string GetLogData(string filePath)
        {
            string data = null;
            if (File.Exists(filePath))
            {
                data = File.ReadAllText(filePath);
            }
            return data;
        }
    }
}
