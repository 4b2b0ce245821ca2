/*
 * Drives what happens after login: it records the login and the device details, then leads the
 * user through up to five onboarding screens in a fixed order before the dashboard.
 * StartUserOnboardingFlow fills UserOnboardingStepsVisited from the server's onboarding status for
 * the stored email. Each finished screen calls ContinueUserOnboardingFlow, which marks that screen
 * done and moves on to the next unfinished one. StartUserOnboardingFlow must run first, because
 * NavigateUserOnboarding reads all five keys and the dictionary indexer throws
 * KeyNotFoundException for any that are missing. The collaborating services are resolved from the
 * IoC container when the object is constructed.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Domain.Models;
using Domain.Models.NavigationParameters;
using Infrastructure.Enums;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using VelsaVio.Interfaces;
using VelsaVio.Services;
using Shared.Domain.Models;
using Unity;
using Xamarin.Essentials;
using DeviceInfo = Xamarin.Essentials.DeviceInfo;

namespace Domain.Services
{
	public class NavigationFlowService
	{
		private CustomerService _customerService;
		private IFenverexDeviceService _deviceService;
		private IFenverexNavigationService _navigationService;
		private OnboardingService _onboardingService;
		private IFenverexPushNotificationService _pushService;
		private SecureStorageService _secureStorageService;
		private UserService _userService;

		/// <summary>
		/// Maps each onboarding screen to whether it is already complete; it is shared state
		/// between the start and continue calls.
		/// </summary>
		private Dictionary<ViewModelLocator, bool> UserOnboardingStepsVisited { get; set; } =
			new Dictionary<ViewModelLocator, bool>();

		public NavigationFlowService()
		{
			_customerService = IocContainer.GetContainer().Resolve<CustomerService>();
			_deviceService = IocContainer.GetContainer().Resolve<IFenverexDeviceService>();
			_navigationService = IocContainer.GetContainer().Resolve<IFenverexNavigationService>();
			_onboardingService = IocContainer.GetContainer().Resolve<OnboardingService>();
			_pushService = IocContainer.GetContainer().Resolve<IFenverexPushNotificationService>();
			_secureStorageService = IocContainer.GetContainer().Resolve<SecureStorageService>();
			_userService = IocContainer.GetContainer().Resolve<UserService>();
		}
		
		/// <summary>
		/// Neither task is awaited, so this returns once each reaches its first await, and login
		/// tracking and onboarding navigation run interleaved.
		/// </summary>
		public void StartPostLoginFlow()
		{
			TrackLogin();
			StartUserOnboardingFlow();
		}

		public async Task StartUserOnboardingFlow()
		{
			// Clearing is needed because Add throws on a duplicate key when the flow restarts on
			// the same instance.
			UserOnboardingStepsVisited.Clear();

			var email = await _secureStorageService.GetCustomerEmail();

			var userOnboardingStatusResponse = await _onboardingService.GetUserOnboardingStatus(email);
			
			// If the status cannot be fetched, onboarding is skipped and the user goes straight to
			// the dashboard.
			if (!userOnboardingStatusResponse.Successful)
			{
				_navigationService.NavigateTo(ViewModelLocator.Dashboard);
				return;
			}

			UserOnboardingStepsVisited
				.Add(ViewModelLocator.CommunicationPreferences, userOnboardingStatusResponse.Data.CommunicationPrefsComplete);
			UserOnboardingStepsVisited
				.Add(ViewModelLocator.LanguageSettings, userOnboardingStatusResponse.Data.LanguageSettingsComplete);
			UserOnboardingStepsVisited
				.Add(ViewModelLocator.ProfilePicture, userOnboardingStatusResponse.Data.CustomerProfilePictureComplete);
			UserOnboardingStepsVisited
				.Add(ViewModelLocator.CustomerInformation, userOnboardingStatusResponse.Data.CustomerInformationComplete);
			UserOnboardingStepsVisited
				.Add(ViewModelLocator.ReferralInformationSetup, userOnboardingStatusResponse.Data.CustomerReferralComplete);

			NavigateUserOnboarding();
		}

		public void ContinueUserOnboardingFlow(ViewModelLocator from)
		{
			// Setting through the indexer also adds the key if it is absent, so marking a screen
			// twice does not throw.
			UserOnboardingStepsVisited[from] = true;
			
			NavigateUserOnboarding();
		}

		/// <summary>
		/// Opens the first incomplete screen in order and stops. For example, with communication
		/// preferences true and language settings false, it opens LanguageSettings with IsLoggedIn
		/// set. Once all five are true, it opens the dashboard.
		/// </summary>
		private void NavigateUserOnboarding()
		{
			if (!UserOnboardingStepsVisited[ViewModelLocator.CommunicationPreferences])
			{
				_navigationService.NavigateTo(ViewModelLocator.CommunicationPreferences);
				return;
			}

			if (!UserOnboardingStepsVisited[ViewModelLocator.LanguageSettings])
			{
				var param = new LanguageSettingsParam
				{
					IsLoggedIn = true
				};
				
				_navigationService.NavigateTo(ViewModelLocator.LanguageSettings, param);
				return;
			}

			if (!UserOnboardingStepsVisited[ViewModelLocator.ProfilePicture])
			{
				_navigationService.NavigateTo(ViewModelLocator.ProfilePicture);
				return;
			}

			if (!UserOnboardingStepsVisited[ViewModelLocator.CustomerInformation])
			{
				_navigationService.NavigateTo(ViewModelLocator.CustomerInformation);
				return;
			}

			if (!UserOnboardingStepsVisited[ViewModelLocator.ReferralInformationSetup])
			{
				_navigationService.NavigateTo(ViewModelLocator.ReferralInformationSetup);
				return;
			}

			_navigationService.NavigateTo(ViewModelLocator.Dashboard);
		}

		/// <summary>
		/// The customer id is read once and used both for the login record and for the device
		/// update, which runs after the login capture finishes.
		/// </summary>
		private async Task TrackLogin()
		{
			var customerId = await _secureStorageService.GetCustomerId();
			// Log Login
			await _customerService.CaptureLoginInformation(new CaptureLoginInformation()
			{
				Application = Application.ClientPortal,
				ApplicationPlatform = ApplicationPlatformHelper.ToApplicationPlatform(this._deviceService.GetCurrentDevicePlatform()),
				CustomerId = customerId,
				LoginTime = System.DateTimeOffset.Now
			});

			// Update Device Info
			var request = new Domain.Models.LROM.MobileDeviceRequest()
			{
				MobileDeviceType = DeviceInfo.Platform == DevicePlatform.Android
					? VelsaVio.Enums.MobileDevicePlatform.ANDROID
					: VelsaVio.Enums.MobileDevicePlatform.IOS,
				CustomerId = customerId.ToString(),
				DeviceToken = this._pushService.ChannelId,
				UaAppKey = this._pushService.AppKey,
				AppVersion = this._deviceService.GetAppVersion() + "." + this._deviceService.GetAppBuild(),
				ModelNumber = DeviceInfo.Model,
				Manufacturer = DeviceInfo.Manufacturer,
				DeviceName = DeviceInfo.Name,
				OSVersion = DeviceInfo.VersionString
			};

			// Any platform other than Android is reported as IOS. AppVersion joins the version and
			// build with a dot, so version 2.1 and build 45 give 2.1.45.
			await _userService.UpdateUserDevice(request);
		}
	}
}
