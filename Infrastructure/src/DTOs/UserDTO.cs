/*
 * Describes a portal user, keeping verified and unverified e-mail apart from Email, with switches
 * for diagnostic logging and the store. GetUserOnboardingStatus posts this object.
 */
using System;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// A portal user.
    /// </summary>
    public class UserDTO
    {
        public Guid ID { get; set; }
        public string Email { get; set; }
        public string VerifiedEmail { get; set; }
        public string UnverifiedEmail { get; set; }
        public bool DiagnosticLoggingEnabled { get; set; }
        public bool StoreEnabled { get; set; }
    }
}
