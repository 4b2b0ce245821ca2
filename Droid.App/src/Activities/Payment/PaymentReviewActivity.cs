/*
 * Hosts the payment review screen in portrait with back navigation enabled, pairing
 * PaymentReviewFragment with PaymentReviewVM; BackButtonEnabled is set before base.OnCreate runs.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Domain.ViewModels;

namespace Droid.App.Activities.Payment
{
	[Activity(Label = "PaymentReviewActivity",
			  ScreenOrientation = ScreenOrientation.Portrait,
			  Theme = "@style/EvriLorTheme")]
	public class PaymentReviewActivity : BaseToolbarActivity<PaymentReviewFragment, PaymentReviewVM>
	{
		#region Methods

		protected override void OnCreate(Bundle savedInstanceState)
		{
			BackButtonEnabled = true;
			base.OnCreate(savedInstanceState);
		}
		#endregion
	}
}
