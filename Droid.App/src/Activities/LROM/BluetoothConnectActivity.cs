/*
 * Hosts the Bluetooth connection screen in portrait with the app theme, pairing
 * BluetoothConnectFragment with BluetoothConnectVM through the shared LROM base activity.
 */
using Android.App;
using Android.Content.PM;
using Domain.ViewModels;
using Domain.ViewModels.LROM;
using Droid.VelsaVio.Fragments;

namespace Droid.App.Activities.LROM
{
	[Activity(Label = "BluetoothConnectActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/EvriLorTheme")]
	public class BluetoothConnectActivity : LROMBaseActivity<BluetoothConnectFragment, BluetoothConnectVM>
	{
    }
}
