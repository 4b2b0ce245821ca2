/*
 * Declares the portrait-only activity that hosts the without-device registration fragment with its
 * view model, turning on the back button and turning off the navigation drawer menu.
 */
using Android.App;
using Android.Content.PM;

using Domain.ViewModels;

namespace Droid.App.Activities.Registration
{
	[Activity(Theme = "@style/SmartStartTheme", Label = "RegisterCustomerWithoutDeviceActivity", ScreenOrientation = ScreenOrientation.Portrait)]
	public class RegisterCustomerWithoutDeviceActivity : BaseToolbarActivity<RegisterCustomerWithoutDeviceFragment, ExistingCustomerWithoutDeviceVM>
	{
		protected override void OnCreate(global::Android.OS.Bundle savedInstanceState)
		{
			BackButtonEnabled = true;
			base.OnCreate(savedInstanceState);

			DisableMenuNavDrawer();
		}
	}
}
