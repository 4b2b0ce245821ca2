namespace Mobile.Shared.VelsaVio.Enums
{
    /// <summary>
    /// Severity passed to ILogger.Log; INFO is the default there.
    /// </summary>
    public enum LogType
    {
        WARNING,
        ERROR,
        INFO,
        SUCCESS,
        /// <summary>
        /// An exception the code caught and dealt with, logged for the record.
        /// </summary>
        Handled
    }
}
