/*
 * Runs the Bluetooth module wizard in a toolbar screen whose title follows WizardVM.Title and
 * whose home icon and enabled state follow CancelEnabled. Both the back key and any toolbar item
 * route to the view model's Cancel, and are ignored while cancelling is not allowed.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Droid.App.Activities.BluetoothModule
{
    [Activity(Label = "WizardActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/EvriLorTheme")]

    public class WizardActivity : BaseToolbarActivity<WizardFragment, Domain.ViewModels.BluetoothModule.WizardVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);            
        }


        protected override void SetupBindings()
        {
            base.SetupBindings();


            SetBinding(() => TypedViewModel.Title, () =>
            {
                SetToolbarTitle(TypedViewModel.Title);
            });

            // When cancelling is allowed the home button shows a close icon; otherwise it is
            // disabled and shows the clear icon.
            SetBinding(() => TypedViewModel.CancelEnabled, () =>
            {
                if (TypedViewModel.CancelEnabled)
                {
                    SupportActionBar.SetHomeButtonEnabled(true);
                    SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.close);
                }
                else
                {
                    SupportActionBar.SetHomeButtonEnabled(false);
                    SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.clear);
                }
            });
        }

        /// <summary>
        /// Does not call the base handler, so back never finishes this activity directly and does
        /// nothing while CancelEnabled is false.
        /// </summary>
        public override void OnBackPressed()
        {

            if (TypedViewModel.CancelEnabled)
            {
                TypedViewModel.Cancel();
            }
        }

        /// <summary>
        /// Every toolbar item, including home, is treated as a back press.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }

        private Domain.ViewModels.BluetoothModule.WizardVM TypedViewModel => ViewModel as Domain.ViewModels.BluetoothModule.WizardVM;

    }
}
