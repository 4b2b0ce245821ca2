/*
 * Holds six independent completion flags for account onboarding. Unlike UserOnboardingStatus, it
 * has no combined flag, so callers test each flag themselves.
 */
namespace Shared.Domain.Models
{
    public class AccountOnboardingStatus
    {
        public bool DocumentsUploadComplete { get; set; }
        public bool VideoViewingComplete { get; set; }
        public bool ScheduleAppointmentComplete { get; set; }
        public bool HasInstalled { get; set; }
        public bool CustomerDetailsComplete { get; set; }
        public bool UnitAssociationComplete { get; set; }
    }

}
