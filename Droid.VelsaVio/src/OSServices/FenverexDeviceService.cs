/*
 * Android answers for app and device queries: platform, package name, label, version and build
 * code from the PackageManager, store listing and review navigation, and closing the current
 * activity.
 */
using Android.App;
using Android.Content;
using Plugin.StoreReview;
using Xamarin.Essentials;
using VelsaVio.Enums;
using VelsaVio.Interfaces;

namespace Droid.VelsaVio.OSServices
{
	public class FenverexDeviceService : IFenverexDeviceService
	{
		public MobileDevicePlatform GetCurrentDevicePlatform()
		{
			return MobileDevicePlatform.ANDROID;
		}

		public string GetAppId()
		{
			// Looks up PackageInfo for the app's own package and returns its name, the same
			// package name passed in.
			return Application.Context.ApplicationContext
				.PackageManager.GetPackageInfo(Application.Context.ApplicationContext.PackageName, 0).PackageName;
		}

		public string GetReviewAppId()
		{
			return GetAppId();
		}

		public string GetAppName()
		{

			return Application.Context.ApplicationContext.PackageManager.GetPackageInfo(Application.Context.ApplicationContext.PackageName, 0).ApplicationInfo.LoadLabel(Application.Context.ApplicationContext.PackageManager);
		}

		public string GetAppVersion()
		{
			return Application.Context.ApplicationContext.PackageManager.GetPackageInfo(Application.Context.ApplicationContext.PackageName, 0).VersionName;
		}

		public string GetAppBuild()
		{
			return Application.Context.ApplicationContext.PackageManager.GetPackageInfo(Application.Context.ApplicationContext.PackageName, 0).VersionCode.ToString();
		}

		/// <summary>
		/// Tries the application context as an Activity first, then Xamarin.Essentials' current
		/// activity; if neither exists nothing happens.
		/// </summary>
		public void CloseApp()
		{
			(Application.Context.ApplicationContext as Activity ?? Platform.CurrentActivity)?.Finish();
		}

		/// <summary>
		/// Store failures are swallowed so they cannot crash the app; OpenDevAppStore does the
		/// same, while OpenStoreReviewPage lets exceptions through.
		/// </summary>
		public void OpenAppInStore()
		{
			try
			{
				CrossStoreReview.Current.OpenStoreListing(GetAppId());
			}
			catch (System.Exception)
			{
				// nothing we can actually do here - don't kill the app
			}
		}

		public void OpenDevAppStore()
		{
			try
			{
				CrossStoreReview.Current.OpenStoreListing(GetAppId());
			}
			catch (System.Exception)
			{
				// nothing we can actually do here - don't kill the app
			}
		}
		
		public void OpenStoreReviewPage()
		{
			CrossStoreReview.Current.OpenStoreReviewPage(GetReviewAppId());
		}

		public string GetNameOfCurrentContext()
		{
			Activity activity = Platform.CurrentActivity;
			return activity?.GetType().Name ?? "Unknown";
		}
	}
}
