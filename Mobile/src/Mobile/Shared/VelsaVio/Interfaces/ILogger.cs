/*
 * The single logging entry point; a call with no arguments logs a null exception at INFO.
 */
using System;
using Mobile.Shared.VelsaVio.Enums;

namespace Mobile.Shared.VelsaVio.Interfaces
{
    public interface ILogger
    {
        void Log(Exception exception = null, LogType logType = LogType.INFO);
    }
}
