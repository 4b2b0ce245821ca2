using System;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// One diagnostic log of the app and the breath-test SDK.
    /// </summary>
    public class DiagnosticLogEntryDTO
    {
        public string LogId { get; set; }
        public DateTime CreateDate { get; set; }
        public string AppLog { get; set; }
        public string BreathCheckLog { get; set; }
    }
}
