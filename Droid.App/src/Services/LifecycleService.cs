/*
 * Builds the app's dependency container: Init first adds the shared registrations, then the
 * Android implementations, a navigation map from ViewModelLocator keys to activity types, and a
 * dialog map from DialogType values to dialog types. Everything lives in the static container
 * reached through IocContainer.GetContainer, so Init must run before anything resolves a service.
 * Three registration styles are mixed: RegisterInstance stores an object built during Init,
 * RegisterType with ContainerControlledLifetimeManager builds one object on first resolve and
 * reuses it, and plain RegisterType builds a new object on every resolve. Reset disposes the
 * container and runs Init again, which swaps every cached object for a fresh one.
 */
using Unity;
using Android.Runtime;
using Infrastructure.Network.Interfaces;
using Infrastructure.Repositories;
using Unity.Lifetime;
using Config;
using Mobile.Shared.Config;
using Droid.VelsaVio.DeviceIntegration;
using Droid.VelsaVio.OSServices;
using Domain.Interfaces;
using Domain.Network;
using Domain.Services;
using Domain.Services.Interfaces;
using Domain.ViewModels;
using Domain.ViewModels.Interfaces;
using Domain.ViewModels.Store;
using Domain.ViewModels.BARE;
using Droid.App.Activities;
using Droid.App.Activities.AccountOnboarding;
using Droid.App.Activities.LROM;
using Droid.App.Activities.Payment;
using Droid.App.Activities.Profile;
using Mobile.Shared.VelsaVio;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using VelsaVio.Interfaces;
using VelsaVio.Services;
using Droid.App.Activities.Registration;
using Droid.App.Activities.Documents;
using Droid.App.Activities.BARE.ConsumptionWindows;
using Droid.App.Activities.BARE.ConsumptionHistory;
using Droid.App.Activities.BARE.WaterEvents;
using Droid.App.Activities.BARE.ContaminationEvents;
using Droid.App.Activities.ManagePaymentMethods;
using Droid.App.Activities.BARE;
using Droid.App.Activities.BARE.DeviceManagement;
using Droid.App.Dialogs;
using Droid.App.Activities.UserOnboarding;
using Droid.App.Activities.ChangePassword;
using Droid.App.Activities.BluetoothModule;
using Droid.App.Activities.Store;
using Droid.App.Activities.BARE.ConsumptionHistory.Details;
using Droid.App.Activities.AutoPay;
using Droid.App.Activities.Notes;

namespace Droid.App.Services
{
    /// <summary>
    /// Holds no fields of its own; all state is in the static container, so any instance of this
    /// class, including one resolved from the container, works on the same registrations.
    /// </summary>
    public class LifecycleService : ILifecycleService
    {
        /// <summary>
        /// Apart from the immediate resolve of UserRepository, types here are only built when
        /// something resolves them, so the order of the other registration lines does not decide
        /// which objects exist at startup.
        /// </summary>
        public void Init()
        {
            // Shared registrations go in first; the platform registrations below are added to the
            // same container afterwards.
            IocBootstrapper.RegisterTypes(IocContainer.GetContainer());
            // The session gets the configured API key and a hud service that is looked up by type
            // when the session is built, so IFenverexHudService must be registered before the first
            // INetworkSession is resolved.
            IocContainer.GetContainer().RegisterType<INetworkSession, DomainNetworkSession>(new Unity.Injection.InjectionConstructor(AppConfig.clientPortalConfig.ApiKey, typeof(IFenverexHudService)));
            // Navigation and dialog services are built once here and registered as instances, so
            // every resolve returns the same configured map.
            IocContainer.GetContainer().RegisterInstance<IFenverexNavigationService>(ConfigureNav());
            // ConfigureDialogs runs here, during Init, so the dialog map is rebuilt on every Init
            // call, including the one made by Reset.
            IocContainer.GetContainer().RegisterInstance<IFenverexDialogService>(ConfigureDialogs());
            // No lifetime manager, so each resolve builds a new FenverexBindingService and no
            // binding state is shared between callers.
            IocContainer.GetContainer().RegisterType<IFenverexBindingService, FenverexBindingService>();
            // The connectivity object is constructed at this line, at startup and again after each
            // Reset, rather than on first use.
            IocContainer.GetContainer().RegisterInstance<IFenverexConnectivityService>(new FenverexConnectivityService());
            // ContainerControlledLifetimeManager keeps one device connection object for the
            // container's life; types registered without a lifetime manager get a new object on
            // each resolve.
            IocContainer.GetContainer().RegisterType<IBreathCheckDeviceIntegration, BreathCheckDeviceService>(new ContainerControlledLifetimeManager());
            // Registered as a concrete class with no interface, so callers must resolve
            // FenverexCameraService itself; each resolve gives a new object.
            IocContainer.GetContainer().RegisterType<FenverexCameraService>();
            // This comes after the INetworkSession registration, which still works because the hud
            // type passed to that constructor is only resolved when a session is built, not when
            // it is registered.
            IocContainer.GetContainer().RegisterInstance<IFenverexHudService>(new FenverexHudService());
            // New SecureStorageService per resolve; the push receiver resolves it afresh on each
            // push and gets a new object each time.
            IocContainer.GetContainer().RegisterType<SecureStorageService>();
            // One browser service object, built here and shared until the next Reset.
            IocContainer.GetContainer().RegisterInstance<IFenverexBrowserService>(new FenverexBrowserService());
            // One AppCenterService for the container's life, built on its first resolve rather
            // than here.
            IocContainer.GetContainer().RegisterType<AppCenterService>(new ContainerControlledLifetimeManager());
            // A fresh date-time service per resolve.
            IocContainer.GetContainer().RegisterType<IFenverexDateTimeService, FenverexDateTimeService>();
            // A fresh speech recognition service per resolve, so no recognition state carries from
            // one caller to the next.
            IocContainer.GetContainer().RegisterType<IFenverexSpeechRecognitionService, FenverexSpeechRecognitionService>();
            // UserRepository is resolved right away here, so its registration must already exist
            // by this point.
            IocContainer.GetContainer().RegisterInstance<IFileUploadService>(new AmazonS3FileUploadService(IocContainer.GetContainer().Resolve<UserRepository>()));
            // Device and Realm services are single instances built during Init and replaced by new
            // ones when Reset runs.
            IocContainer.GetContainer().RegisterInstance<IFenverexDeviceService>(new FenverexDeviceService());
            IocContainer.GetContainer().RegisterInstance<IRealmService>(new RealmService());
            // Single push service, so the receiver and the rest of the app share one registration
            // state.
            IocContainer.GetContainer().RegisterType<IFenverexPushNotificationService, FenverexPushNotificationService>(new ContainerControlledLifetimeManager());
            // A new TestWindowService is built for each resolve; the receiver keeps the one it
            // gets in its constructor.
            IocContainer.GetContainer().RegisterType<ITestWindowService, TestWindowService>();
            // Analytics and file picker services are built anew on each resolve.
            IocContainer.GetContainer().RegisterType<IAppAnalyticsService, AppAnalyticsService>();
            IocContainer.GetContainer().RegisterType<IFenverexFilePickerService, FenverexFilePickerService>();
            // Registering itself lets later code resolve ILifecycleService, for example to call
            // Reset.
            IocContainer.GetContainer().RegisterType<ILifecycleService, LifecycleService>();
            // These four concrete classes have no interface mapping; each resolve of the class
            // gives a new object.
            IocContainer.GetContainer().RegisterType<PersistentStorageService>();
            IocContainer.GetContainer().RegisterType<CheckInService>();
            IocContainer.GetContainer().RegisterType<UserService>();
            IocContainer.GetContainer().RegisterType<DiagnosticLogService>();
            // One MenuVM is shared by every screen that resolves IMenuVM until Reset replaces it.
            IocContainer.GetContainer().RegisterInstance<IMenuVM>(new MenuVM());
            // New PhotoService per resolve.
            IocContainer.GetContainer().RegisterType<IPhotoService, PhotoService>();
            // One background executor per container; resolving IBackgroundExecutor twice returns
            // the same DroidBackgroundExecutor.
            IocContainer.GetContainer().RegisterType<IBackgroundExecutor, DroidBackgroundExecutor>(new ContainerControlledLifetimeManager());
            // One feedback service instance, created here during Init.
            IocContainer.GetContainer().RegisterInstance<IAppFeedbackService>(new AppFeedbackService());
            // One ReliableTaskService per container, so queued work is held by a single object
            // until Reset disposes it.
            IocContainer.GetContainer().RegisterType<IReliableTaskService, ReliableTaskService>(new ContainerControlledLifetimeManager());

            // Manages the Shpping cart
            IocContainer.GetContainer().RegisterInstance<ShoppingCartVM>(new ShoppingCartVM());
            // One BARE device service and one BareDataUploadVm per container; BareDataUploadVm is
            // resolved by its class name.
            IocContainer.GetContainer().RegisterType<IBareDeviceService, BareDeviceService>(new ContainerControlledLifetimeManager());
            // Resolving BareDataUploadVm twice gives the same object, so upload state is shared by
            // every screen that asks for it.
            IocContainer.GetContainer().RegisterType<BareDataUploadVm>(new ContainerControlledLifetimeManager());
            // Bluetooth module
            IocContainer.GetContainer().RegisterType<IBluetoothModuleSDK, BluetoothModuleDeviceService>(new ContainerControlledLifetimeManager());
            // The SDK wrapper is built anew on each resolve, while BradeNexService on the next
            // line is one shared instance.
            IocContainer.GetContainer().RegisterType<IBradeNexSDKService, BradeNexSDKService>();
            // With no type argument, the generic type is taken from the argument, so this object
            // is registered and resolved as BradeNexService itself.
            IocContainer.GetContainer().RegisterInstance(new BradeNexService());
            // ReliableTaskVM and ForceUpdateVM are each one instance registered under their own
            // class, shared until Reset.
            IocContainer.GetContainer().RegisterInstance(new ReliableTaskVM());
            IocContainer.GetContainer().RegisterInstance(new ForceUpdateVM());
            // One NavigationFlowService per container, built on first resolve.
            IocContainer.GetContainer().RegisterType<NavigationFlowService>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Each ViewModelLocator key maps to the activity that opens for it; any key left out here
        /// has no screen to open.
        /// </summary>
        FenverexNavigationService ConfigureNav()
        {
            // Configure pairs each key with the activity type the navigation service opens for it;
            // the filled object is returned to Init.
            var navigationService = new FenverexNavigationService();
            // The dashboard type is written through App.Activities.Dashboard because its namespace
            // has no using directive in this file.
            navigationService.Configure(ViewModelLocator.Dashboard, typeof(App.Activities.Dashboard.DashboardActivity));
            // Sign-in and registration screens, from login and password reset to the customer
            // registration variants.
            navigationService.Configure(ViewModelLocator.Login, typeof(LoginActivity));
            navigationService.Configure(ViewModelLocator.ForgotPassword, typeof(ForgotPasswordActivity));
            navigationService.Configure(ViewModelLocator.Splash, typeof(SplashActivity));
            navigationService.Configure(ViewModelLocator.CheckExistingCustomer, typeof(CheckExistingCustomerActivity));
            navigationService.Configure(ViewModelLocator.CheckDeviceInstalled, typeof(CheckDeviceInstalledActivity));
            navigationService.Configure(ViewModelLocator.RegisterCustomerWithoutDevice, typeof(RegisterCustomerWithoutDeviceActivity));
            navigationService.Configure(ViewModelLocator.RegisterCustomerWithDevice, typeof(RegisterCustomerWithDeviceActivity));
            navigationService.Configure(ViewModelLocator.RegisterNewCustomer, typeof(RegisterNewCustomerActivity));
            // Profile and account settings screens.
            navigationService.Configure(ViewModelLocator.Profile, typeof(ProfileActivity));
            navigationService.Configure(ViewModelLocator.ChangePassword, typeof(ChangePasswordActivity));
            navigationService.Configure(ViewModelLocator.ManagePaymentMethods, typeof(ManagePaymentMethodsActivity));
            navigationService.Configure(ViewModelLocator.PromoCode, typeof(PromoCodeActivity));
            navigationService.Configure(ViewModelLocator.CommunicationPreferences, typeof(CommunicationPreferencesActivity));
            navigationService.Configure(ViewModelLocator.LanguageSettings, typeof(LanguageSettingsActivity));
            navigationService.Configure(ViewModelLocator.ProfilePicture, typeof(ProfilePictureActivity));
            navigationService.Configure(ViewModelLocator.NewAccountTypeSelection, typeof(NewAccountTypeSelectionActivity));
            navigationService.Configure(ViewModelLocator.CustomerInformation, typeof(CustomerInformationActivity));
            navigationService.Configure(ViewModelLocator.ReferralInformationSetup, typeof(ReferralInformationActivity));
            navigationService.Configure(ViewModelLocator.AutoPay, typeof(AutoPayActivity));
            navigationService.Configure(ViewModelLocator.Notes, typeof(NotesActivity));

            // Payment flow: entry, review, confirmation and history.
            navigationService.Configure(ViewModelLocator.MakePayment, typeof(MakePaymentActivity));
            navigationService.Configure(ViewModelLocator.PaymentReview, typeof(PaymentReviewActivity));
            navigationService.Configure(ViewModelLocator.PaymentConfirmation, typeof(PaymentConfirmationActivity));
            navigationService.Configure(ViewModelLocator.PaymentHistory, typeof(PaymentHistoryActivity));

            // Conviction setup and appointment scheduling steps.
            navigationService.Configure(ViewModelLocator.ConvictionSetup, typeof(ConvictionSetupActivity));
            navigationService.Configure(ViewModelLocator.ConvictionVehicleInfo, typeof(ConvictionVehicleInfoActivity));
            navigationService.Configure(ViewModelLocator.ScheduleAppointment, typeof(ScheduleAppointmentActivity));

            // Appointment confirmation, onboarding documents and videos, and device check screens.
            navigationService.Configure(ViewModelLocator.ConfirmAppointment, typeof(ConfirmAppointmentActivity));
            navigationService.Configure(ViewModelLocator.OnboardingDocuments, typeof(OnboardingDocumentsActivity));
            navigationService.Configure(ViewModelLocator.OnboardingVideos, typeof(OnboardingVideosActivity));
            navigationService.Configure(ViewModelLocator.Documents, typeof(DocumentsActivity));
            navigationService.Configure(ViewModelLocator.DeviceCheck, typeof(DeviceCheckActivity));

            // LROM check-in flow, from its splash screen through permissions, Bluetooth connection
            // and check-in to completion.
            navigationService.Configure(ViewModelLocator.LROMSplashScreen, typeof(LROMSplashScreenActivity));
            navigationService.Configure(ViewModelLocator.LROMPermissions, typeof(PermissionsActivity));
            navigationService.Configure(ViewModelLocator.LROMCheckInInstructions, typeof(CheckinInstructionsActivity));
            navigationService.Configure(ViewModelLocator.LROMBluetoothConnect, typeof(BluetoothConnectActivity));
            navigationService.Configure(ViewModelLocator.LROMCheckIn, typeof(CheckinActivity));
            navigationService.Configure(ViewModelLocator.LROMCheckInComplete, typeof(CheckInCompleteActivity));
            navigationService.Configure(ViewModelLocator.ReferenceCodeSetup, typeof(ReferenceCodeSetupActivity));
            // BARE customer details, purchase orders and checkout screens.
            navigationService.Configure(ViewModelLocator.BARECustomerDetails, typeof(BARECustomerDetailsActivity));
            navigationService.Configure(ViewModelLocator.PurchaseOrders, typeof(PurchaseOrdersActivity));
            navigationService.Configure(ViewModelLocator.Checkout, typeof(CheckoutActivity));

            // ConfirmVehicle and ReferenceCodeSetup both open ReferenceCodeSetupActivity.
            navigationService.Configure(ViewModelLocator.ConfirmVehicle, typeof(ReferenceCodeSetupActivity));

            // BARE account and consumption screens.
            navigationService.Configure(ViewModelLocator.BareRegister, typeof(BareRegisterActivity));
            navigationService.Configure(ViewModelLocator.BareViewAccount, typeof(BareAccountSummaryActivity));
            navigationService.Configure(ViewModelLocator.ConsumptionWindowSummary, typeof(ConsumptionWindowSummaryActivity));
            navigationService.Configure(ViewModelLocator.ConsumptionHistory, typeof(ConsumptionHistoryActivity));
            navigationService.Configure(ViewModelLocator.ConsumptionHistoryDetail, typeof(ConsumptionHistoryDetailsActivity));
            // Drink entry screens reached from DrinkType.
            navigationService.Configure(ViewModelLocator.DrinkType, typeof(DrinkTypeActivity));
            navigationService.Configure(ViewModelLocator.BeerWine, typeof(BeerStrengthActivity));
            // Keys and activity names differ here (MixedDrinksEntry opens BeerAmountActivity,
            // MixedDrinks opens CocktailStrengthActivity, BeerWine opens BeerStrengthActivity);
            // each mapping is kept exactly as written.
            navigationService.Configure(ViewModelLocator.MixedDrinksEntry, typeof(BeerAmountActivity));
            navigationService.Configure(ViewModelLocator.MixedDrinks, typeof(CocktailStrengthActivity));
            navigationService.Configure(ViewModelLocator.DistilledAlcohol, typeof(HardLiquorStrengthActivity));
            navigationService.Configure(ViewModelLocator.DrinkSummary, typeof(DrinkSummaryActivity));
            // BARE device management, the Bluetooth module wizard and the forced app update
            // screen.
            navigationService.Configure(ViewModelLocator.BareDeviceManagement, typeof(BareDeviceManagementActivity));
            navigationService.Configure(ViewModelLocator.BluetoothModuleWizard, typeof(WizardActivity));
            navigationService.Configure(ViewModelLocator.AppUpdate, typeof(ForceUpdateActivity));
            // Contamination event list, entry and summary screens.
            navigationService.Configure(ViewModelLocator.ContaminationEvents, typeof(ContaminationEventsActivity));
            navigationService.Configure(ViewModelLocator.LogContaminationEvents, typeof(AddContaminationEventActivity));
            navigationService.Configure(ViewModelLocator.ContaminationEventSummary, typeof(ContaminationEventSummaryActivity));
            // Water event list, entry and summary screens.
            navigationService.Configure(ViewModelLocator.WaterEvents, typeof(WaterEventsActivity));
            navigationService.Configure(ViewModelLocator.LogWaterEvents, typeof(AddWaterEventActivity));
            navigationService.Configure(ViewModelLocator.WaterEventSummary, typeof(WaterEventSummaryActivity));

            // Account onboarding pages and the test-window instructions keep names of their own: the
            // onboarding page map and the test-screen list compare the current page key with them.
            navigationService.Configure(ViewModelLocator.SignupStep1, typeof(NewAccountTypeSelectionActivity));
            // BlueTraceDevice and FC212Breathalcohol open the same activities as
            // ConvictionVehicleInfo and ConvictionSetup.
            navigationService.Configure(ViewModelLocator.BlueTraceDevice, typeof(ConvictionVehicleInfoActivity));
            navigationService.Configure(ViewModelLocator.FC212Breathalcohol, typeof(ConvictionSetupActivity));
            // With FC212Monitor and SafeToDriveDevice, four keys in total open
            // ReferenceCodeSetupActivity: these two, ReferenceCodeSetup and ConfirmVehicle.
            navigationService.Configure(ViewModelLocator.FC212Monitor, typeof(ReferenceCodeSetupActivity));
            navigationService.Configure(ViewModelLocator.SafeToDriveDevice, typeof(ReferenceCodeSetupActivity));
            // IIDStatus, InstallationStatus and ScheduleAppointment all open
            // ScheduleAppointmentActivity.
            navigationService.Configure(ViewModelLocator.IIDStatus, typeof(ScheduleAppointmentActivity));
            navigationService.Configure(ViewModelLocator.InstallationStatus, typeof(ScheduleAppointmentActivity));
            // Each of these keys opens the activity already configured for an earlier onboarding
            // step, for example VideoPage opens OnboardingVideosActivity like OnboardingVideos.
            navigationService.Configure(ViewModelLocator.BlowTestTutorial, typeof(ConfirmAppointmentActivity));
            navigationService.Configure(ViewModelLocator.FileUploadDocumentStatus, typeof(OnboardingDocumentsActivity));
            navigationService.Configure(ViewModelLocator.VideoPage, typeof(OnboardingVideosActivity));
            navigationService.Configure(ViewModelLocator.ContractPage, typeof(BARECustomerDetailsActivity));
            navigationService.Configure(ViewModelLocator.ContractSuccessPage, typeof(BareRegisterActivity));
            navigationService.Configure(ViewModelLocator.LROMTestInstructions, typeof(LROMSplashScreenActivity));
            // The caller registers this object as the single IFenverexNavigationService instance,
            // so this map is what every resolve sees until the next Reset.
            return navigationService;
        }

        /// <summary>
        /// Builds the dialog map the same way ConfigureNav builds the screen map; the result is
        /// registered as the single IFenverexDialogService instance.
        /// </summary>
        FenverexDialogService ConfigureDialogs()
        {
            var dialogService = new FenverexDialogService();
            // Each Configure call pairs a DialogType with the class shown for it.
            dialogService.Configure(DialogType.SampleDialog, typeof(SampleDialog));
            // ConfirmationMessage is configured with no activity type, unlike the other dialog
            // types.
            dialogService.Configure(DialogType.ConfirmationMessage);
            // Serial number, device address and address locality dialogs each map to their own
            // dialog class.
            dialogService.Configure(DialogType.BreathCheckDeviceSerialNumberDialog, typeof(BreathCheckDeviceSerialDialog));
            dialogService.Configure(DialogType.BareDeviceAddressNumberDialog, typeof(BareDeviceAddressDialog));
            dialogService.Configure(DialogType.AddressLocalityDialog, typeof(AddressLocalityDialog));
            // Returned to Init, which registers it as an instance.
            return dialogService;
        }

        /// <summary>
        /// Dispose drops every registration and cached instance, including the cart, singletons and
        /// the nav map, before Init rebuilds them from scratch. Objects that resolved services
        /// earlier keep their old references; the push receiver resolves its own when a push comes.
        /// </summary>
        public void Reset()
        {
            // Disposing first means no earlier registration or cached object is carried into the
            // rebuilt container; for example, the ShoppingCartVM and
            // ContainerControlledLifetimeManager singletons are all created again.
            IocContainer.Dispose();
            // Init runs straight after, so when Reset returns the container has the same set of
            // registrations as at startup.
            Init();
        }
    }
}
