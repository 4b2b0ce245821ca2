/*
 * Hosts PurchaseOrderFragment with a PurchaseOrdersVM in portrait; all behaviour comes from the
 * generic toolbar activity base.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Domain.ViewModels.Store;

namespace Droid.App.Activities.Store
{
    [Activity(Label = "PurchaseOrdersActivity", Theme = "@style/EvriLorTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PurchaseOrdersActivity : BaseToolbarActivity<PurchaseOrderFragment, PurchaseOrdersVM>
    {
    }
}
