/*
 * A portrait activity that hosts PromoCodeFragment with a PromoCodeVM through the toolbar activity
 * base.
 */
using Android.App;
using Android.Content.PM;
using Domain.ViewModels;

namespace Droid.App.Activities.Payment
{
    [Activity(Label = "PromoCodeActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/EvriLorTheme")]
    public class PromoCodeActivity : BaseToolbarActivity<PromoCodeFragment, PromoCodeVM>
    {
    }
}
