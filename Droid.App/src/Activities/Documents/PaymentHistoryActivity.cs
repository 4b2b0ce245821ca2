/*
 * A portrait activity that hosts PaymentHistoryFragment with a PaymentHistoryVM through the
 * toolbar activity base.
 */
using Android.App;
using Android.Content.PM;
using Domain.ViewModels;

namespace Droid.App.Activities.Documents
{
    [Activity(Label = "PaymentHistoryActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/EvriLorTheme")]
    public class PaymentHistoryActivity : BaseToolbarActivity<PaymentHistoryFragment, PaymentHistoryVM>
    {
    }
}
