using System;

namespace Domain.Exceptions
{
    /// <summary>
    /// Wraps an exception of a known kind (network, cancellation, database access) when it is
    /// reported, so those reports group apart from real faults.
    /// </summary>
    public class KnownIssueException : Exception
    {
        public KnownIssueException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
