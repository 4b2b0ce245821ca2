/*
 * Five onboarding completion flags, plus a derived Complete flag.
 */
namespace Shared.Domain.Models
{
    public class UserOnboardingStatus
    {       
        public bool CommunicationPrefsComplete { get; set; }     
        public bool LanguageSettingsComplete { get; set; }
        public bool CustomerInformationComplete { get; set; }
        public bool CustomerProfilePictureComplete { get; set; }
        public bool CustomerReferralComplete { get; set; }
        /// <summary>
        /// Computed with no setter. It is true only when all five flags are true; for example, four
        /// true flags with CustomerReferralComplete false gives false.
        /// </summary>
        public bool Complete { get => CommunicationPrefsComplete
                                    && LanguageSettingsComplete
                                    && CustomerInformationComplete
                                    && CustomerProfilePictureComplete
                                    && CustomerReferralComplete;
                                    }
    }
}
