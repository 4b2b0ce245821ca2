/*
 * One diagnostic log, with its id, creation time, the app log and the breath check log.
 */
using System;

namespace Domain.Models
{
    public class DiagnosticLogEntry
    {
        public string LogId { get; set; }
        public DateTime CreateDate { get; set; }
        public string AppLog { get; set; }
        public string BreathCheckLog { get; set; }
    }
}
