/*
 * Bundles a user's diagnostic log entries with the app version and device type.
 */
using System.Collections.Generic;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// Diagnostic logs sent to support.
    /// </summary>
    public class DiagnosticSubmissionDTO
    {
        public string ClientPortalUserID { get; set; }
        public List<DiagnosticLogEntryDTO> LogEntries { get; set; }
        public string AppVersion { get; set; }
        /// <summary>
        /// MobileDeviceType is a raw int, not an enum.
        /// </summary>
        public int MobileDeviceType { get; set; }
    }
}
