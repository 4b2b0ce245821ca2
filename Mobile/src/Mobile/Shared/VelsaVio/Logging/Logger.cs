/*
 * Maps the app's LogType severity onto NLog levels and writes each exception through one shared
 * NLog logger named "App". A call with no exception still writes an entry, with an empty message.
 */
using System;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Interfaces;

namespace Mobile.Shared.VelsaVio.Logging
{
    /// <summary>
    /// ILogger on NLog: writes the exception at the level matching its severity.
    /// </summary>
    public class Logger : ILogger
    {
        /// <summary>
        /// Static, so every Logger instance writes through the same NLog logger.
        /// </summary>
        private static readonly NLog.Logger _log = NLog.LogManager.GetLogger("App");

        public void Log(Exception exception = null, LogType logType = LogType.INFO)
        {
            // The null-conditional plus empty-string fallback means Log() with no arguments writes
            // a blank Info entry instead of failing.
            _log.Log(ToLogLevel(logType), exception, exception?.Message ?? string.Empty);
        }

        private static NLog.LogLevel ToLogLevel(LogType severity)
        {
            switch (severity)
            {
                case LogType.ERROR:
                    return NLog.LogLevel.Error;
                case LogType.WARNING:
                    return NLog.LogLevel.Warn;
                default:
                    // Any LogType other than ERROR or WARNING, including INFO, logs as Info.
                    return NLog.LogLevel.Info;
            }
        }
    }
}
