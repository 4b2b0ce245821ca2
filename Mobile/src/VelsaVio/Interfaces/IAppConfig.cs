/*
 * Read-only configuration values: base environment URLs, controller names, store and app
 * identifiers, flags and one rounding setting. Every member is a getter, so this interface gives
 * consumers no way to change a value.
 */
using System;

namespace VelsaVio.Interfaces
{
    public interface IAppConfig
    {
        String ClientPortalEnvironmentURL { get; }
        String ServiceAppEnvironmentURL { get; }
        String SharedEnvironmentUrl { get; }
        String LoggingEndpoint { get; }
        String ForgotPasswordUrl { get; }
        /// <summary>
        /// The controller members are plain strings; this contract does not join them to a base
        /// URL.
        /// </summary>
        String BareController { get; }
        String CustomerController { get; }
        String UserController { get; }
        String AccountController { get; }
        String DeviceController { get; }
        String ReferralController { get; }
        String DocumentsController { get; }
        String VehicleController { get; }
        String SentryFileController { get; }
        String StoreLocationsController { get; }
        String AppointmentController { get; }
        String SystemUserName { get; }
        String SystemUserId { get; }
        String PaymentController { get; }
        String PurchaseItemController { get; }
        String AutopayController { get; }
        String AddressController { get; }
        String DefaultCultureName { get; }
        String TermsAndConditionsURL { get; }
        String IosAppCenterAppId { get; }
        String AndroidAppCenterAppId { get; }
        /// <summary>
        /// The only integer member; this contract sets no range for it.
        /// </summary>
        Int32 BrACResultRounding { get; }
        String RefereceCodeController { get; }
        String DefaultReferenceCode { get; }
        String AppleAppId { get; }
        String AppFeedbackEmail { get; }
        /// <summary>
        /// This is one of four Boolean switches, together with BareEnabled,
        /// BtmTransmissionDetailsEnabled and SMIEnabled.
        /// </summary>
        Boolean LromEnabled { get; }
        String LROMEnvironmentURL { get; }
        String CheckInController { get; }
        String CheckInTestController { get; }
        String SendCheckInResultsController { get; }
        String CheckInTestSetupContorller { get; }
        String NotificationsController { get; }
        Boolean BareEnabled { get; }
        String BTMController { get; }
        Boolean BtmTransmissionDetailsEnabled { get; }
        String BreathCheckKitPurchaseItemId { get; }
        String ProductImageUrlBase { get; }
        Boolean SMIEnabled { get; }


    }
}
