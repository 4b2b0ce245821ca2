/*
 * Reads a country-specific JSON resource embedded in this assembly on first use, turns it into a
 * ClientPortalConfig kept in a static field, and serves its values through the instance properties
 * of the app config interface. Most URL properties join BaseApiUrl with one environment segment,
 * while the controller properties return fixed route segments. Because the cache is static, every
 * AppConfig instance reads the same object, and assigning clientPortalConfig changes what all of
 * them return from then on.
 */
using Newtonsoft.Json;
using System.IO;
using System.Reflection;
using Config;

namespace Config
{
    public class AppConfig : VelsaVio.Interfaces.IAppConfig
    {
        /// <summary>
        /// Shared by every instance; it stays null until the first get, or until the setter assigns
        /// null, after which the next get loads the resource again.
        /// </summary>
        private static ClientPortalConfig _clientPortalConfig;

        public static ClientPortalConfig clientPortalConfig
        {
            get
            {
                if (_clientPortalConfig == null)
                {
                    var assembly = typeof(AppConfig).GetTypeInfo().Assembly;
                    string country = "us"; //update to be in sync with country you want to update to (i.e. "au", "ie", "ca" or "us") 
                    // The resource name is built by concatenation, so country "us" looks up
                    // Config.EnvironmentConfigurations.config.us.json; if no resource has that
                    // name the stream is null and the StreamReader constructor throws
                    // ArgumentNullException.
                    Stream stream = assembly.GetManifestResourceStream("Config.EnvironmentConfigurations.config." + country + ".json");
                    string text = "";
                    using (var reader = new System.IO.StreamReader(stream))
                    {
                        text = reader.ReadToEnd();
                    }
                    // Keys missing from the JSON keep their defaults: null strings and sections,
                    // false flags and a zero BrACResultRounding.
                    _clientPortalConfig = JsonConvert.DeserializeObject<ClientPortalConfig>(text);
                }
                return _clientPortalConfig;
            }
            set
            {
                // The comparison is by reference, since ClientPortalConfig does not override
                // equality, so assigning the object already cached changes nothing.
                if (_clientPortalConfig != value)
                {
                    _clientPortalConfig = value;
                }
            }
        }

        public const string ClientPortalWebURL = "myportal.company.example";
        /// <summary>
        /// Plain concatenation with no separator added: BaseApiUrl "A/" and ClientPortalEnvironment
        /// "cp/" give "A/cp/", so the JSON values must carry their own slashes.
        /// </summary>
        public string ClientPortalEnvironmentURL => clientPortalConfig.BaseApiUrl + clientPortalConfig.ClientPortalEnvironment;
        public bool LromEnabled => clientPortalConfig.LromEnabled;
        public bool BareEnabled => clientPortalConfig.BareEnabled;
        public bool SMIEnabled => clientPortalConfig.SMIEnabled;
        public string LROMEnvironmentURL => clientPortalConfig.BaseApiUrl + clientPortalConfig.LromEnvironment;

        /// <summary>
        /// Static, unlike its neighbours, so it can be read without an AppConfig instance; reading
        /// it still triggers the lazy load.
        /// </summary>
        public static string BaCTrackAPIKey => clientPortalConfig.BaCTrackApiKey;
        public string ServiceAppEnvironmentURL => clientPortalConfig.BaseApiUrl + clientPortalConfig.ServiceAppEnvironment;

        public string BaseEnvironmentUrl => clientPortalConfig.BaseApiUrl + clientPortalConfig.BaseEnvironment;
        public string SharedEnvironmentUrl => clientPortalConfig.BaseApiUrl + clientPortalConfig.SharedEnvironment;
        public string ForgotPasswordUrl => clientPortalConfig.ForgotPasswordUrl;
        /// <summary>
        /// Reads the YouTubeConfig section with no null check, so a JSON file without that section
        /// makes this property and the next one throw NullReferenceException.
        /// </summary>
        public string IOSYouTubeApiKey => clientPortalConfig.YouTubeConfig.IOSYouTubeKey;
        public string AndroidYouTubeApiKey => clientPortalConfig.YouTubeConfig.AndroidYouTubeKey;
        public string IosAppCenterAppId => clientPortalConfig.IosAppCenterAppId;
        public string AndroidAppCenterAppId => clientPortalConfig.AndroidAppCenterAppId;
        public int BrACResultRounding => clientPortalConfig.BrACResultRounding;
        public string DefaultReferenceCode => clientPortalConfig.DefaultReferenceCode;
        public string AppleAppId => clientPortalConfig.AppleAppId;
        public string AppFeedbackEmail => clientPortalConfig.AppFeedbackEmail;
        public string CustomerController => "customer";
        public string UserController => "user";
        public string AccountController => "account";
        public string BTMController => "BTM";
        /// <summary>
        /// The Btm section is optional: when it is missing, the null-conditional gives null and the
        /// property falls back to false.
        /// </summary>
        public bool BtmTransmissionDetailsEnabled => clientPortalConfig.Btm?.TransmissionDetailsEnabled ?? false;
        public string BareController => "bare";
        public string DeviceController => "device";
        public string ReferralController => "referral";
        public string RefereceCodeController => "referencecode";
        public string DocumentsController => "document";
        public string VehicleController => "vehicle";
        public string SentryFileController => "sentryfile";
        public string PaymentController => "Payment";
        public string StoreLocationsController => "storelocations";
        public string AppointmentController => "appointment";
        public string PurchaseItemController => "PurchaseItem";
        public string AddressController => "address";
        public string SystemUserName => "System.User";
        public string SystemUserId => "11111111-1111-1111-1111-111111111111";

        public string CheckInController => "CheckIn/";

        public string NotificationsController => "Notifications/";

        public string CheckInTestController => "CheckIn/KeyPhrase";

        public string SendCheckInResultsController => "CheckIn/SendResults";

        public string AutopayController => "Autopay";

        public string CheckInTestSetupContorller => "CheckIn/TestSetup";

        public string DefaultCultureName => clientPortalConfig.DefaultCultureName;

        public string TermsAndConditionsURL => "https://www.company.example/cp-terms";

        /// <summary>
        /// Like the YouTube keys, these two read through BreathCheckConfig with no check and throw
        /// if that section is absent.
        /// </summary>
        public string BreathCheckKitPurchaseItemId => clientPortalConfig.BreathCheckConfig.BreathCheckKitPurchaseItemId;
        public string ProductImageUrlBase => clientPortalConfig.BreathCheckConfig.ProductImageUrlBase;
        /// <summary>
        /// Builds on SharedEnvironmentUrl, so the result is BaseApiUrl, then SharedEnvironment,
        /// then Log/Events, joined with no separators added.
        /// </summary>
        public string LoggingEndpoint => SharedEnvironmentUrl + "Log/Events";


    }
}
