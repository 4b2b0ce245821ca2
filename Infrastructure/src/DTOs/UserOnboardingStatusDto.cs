namespace Infrastructure.DTOs
{
    /// <summary>
    /// Onboarding steps of one user, keyed by Email.
    /// </summary>
    public class UserOnboardingStatusDto
    {
        public string Email { get; set; }
        public bool CommunicationPrefsComplete { get; set; }
        public bool LanguageSettingsComplete { get; set; }
        public bool CustomerInformationComplete { get; set; }
        public bool CustomerProfilePictureComplete { get; set; }
        public bool CustomerReferralComplete { get; set; }
    }
}
