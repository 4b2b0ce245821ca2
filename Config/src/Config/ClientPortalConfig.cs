/*
 * Plain property bags that JsonConvert fills from the embedded JSON in AppConfig. Each property
 * name is the key read from the file, so renaming a property leaves it at its default without any
 * error.
 */
namespace Config
{
    public class ClientPortalConfig
    {
        public string DefaultCultureName { get; set; }
        public string BaseApiUrl { get; set; }
        public string ClientPortalWebUrl { get; set; }
        public string ForgotPasswordUrl { get; set; }
        public string BaCTrackApiKey { get; set; }
        public string BaseEnvironment { get; set; }
        public string ClientPortalEnvironment { get; set; }
        public bool LromEnabled { get; set; }
        public bool BareEnabled { get; set; }
        public bool SMIEnabled { get; set; }
        public string LromEnvironment { get; set; }
        public string SharedEnvironment { get; set; }
        public string ServiceAppEnvironment { get; set; }
        /// <summary>
        /// A nested section is null when its key is absent; AppConfig reads YouTubeConfig and
        /// BreathCheckConfig without checks but guards Btm.
        /// </summary>
        public YouTubeConfig YouTubeConfig { get; set; }
        public string IosAppCenterAppId { get; set; }
        public string AndroidAppCenterAppId { get; set; }
        public string ApiKey { get; set; }
        /// <summary>
        /// Passed through unchanged as AppConfig.BrACResultRounding; an absent key gives 0.
        /// </summary>
        public int BrACResultRounding { get; set; }
        public string DefaultReferenceCode { get; set; }
        public string AppleAppId { get; set; }
        public string AppFeedbackEmail { get; set; }
        public BreathCheckConfig BreathCheckConfig { get; set; }

        public BtmConfig Btm { get; set; }
    }

    public class BreathCheckConfig
    {
        public string BreathCheckKitPurchaseItemId { get; set; }
        public string ProductImageUrlBase { get; set; }
    }

    public class YouTubeConfig
    {
        public string IOSYouTubeKey { get; set; }
        public string AndroidYouTubeKey { get; set; }
    }

    public class BtmConfig
    {
        /// <summary>
        /// AppConfig reports false both when this key is false and when the whole Btm section is
        /// missing.
        /// </summary>
        public bool TransmissionDetailsEnabled { get; set; }
    }
}
