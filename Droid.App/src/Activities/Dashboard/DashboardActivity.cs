/*
 * Hosts the dashboard screen: a portrait, themed toolbar activity that pairs DashboardFragment
 * with DashboardVM and disables the back button.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Domain.ViewModels;

namespace Droid.App.Activities.Dashboard
{
    [Activity(Label = "DashboardActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/EvriLorTheme")]
    public class DashboardActivity : BaseToolbarActivity<DashboardFragment, DashboardVM>
    {
		protected override void OnCreate(Android.OS.Bundle savedInstanceState)
		{
			// Assigned before base.OnCreate, so the flag already holds false when the base class's
			// creation logic runs.
			BackButtonEnabled = false;

			base.OnCreate(savedInstanceState);
		}
	}
}
