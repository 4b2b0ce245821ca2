/*
 * Declares a portrait-only LROM activity that pairs PermissionsFragment with PermissionsVM through
 * the generic base class and adds nothing of its own.
 */
using Android.App;
using Android.Content.PM;
using Domain.ViewModels.LROM;
using Droid.VelsaVio.Fragments;
using Domain.Utils;
using Android;
using Android.Content;

namespace Droid.App.Activities.LROM
{
    [Activity(Label = "PermissionsActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/EvriLorTheme")]
    public class PermissionsActivity : LROMBaseActivity<PermissionsFragment, PermissionsVM>
    {
    }
}
