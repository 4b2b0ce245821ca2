/*
 * Submits diagnostic log entries for a client portal user, with the app version and the mobile
 * device type as an int.
 */
using System;
using System.Collections.Generic;

namespace Domain.Models
{
    public class DiagnosticSubmissionRequest
    {
        public Guid ClientPortalUserID { get; set; }
        public List<DiagnosticLogEntry> LogEntries { get; set; }
        public string AppVersion { get; set; }
        public int MobileDeviceType { get; set; }
    }
}
