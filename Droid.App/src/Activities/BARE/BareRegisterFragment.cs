/*
 * Drives the device activation screen: a scan button, fixed instructions and a continue button
 * that reflects the view model's state. The bindings color and enable the continue button from
 * CanContinue, and fill its text from Status or from firmware update progress. Clicks call
 * StartScan and Continue on the view model.
 */
using System.Linq.Expressions;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Domain.ViewModels.BARE;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.Domain.ViewModels;
using Resource = Domain.Resource;

namespace Droid.App.Activities.BARE
{
    public class BareRegisterFragment : BaseFragment
    {
        private ViewGroup _view;
        public BareDeviceActivationVM ViewModel
        {
            get => base.ViewModel as BareDeviceActivationVM;
            set => base.ViewModel = value;
        }

        [InjectView(Resource.Id.scan_button)]
        ImageButton ScanButton { get; set; }

        [InjectView(Resource.Id.instructions_text_view)]
        TextView InstructionsTextView { get; set; }

        [InjectView(Resource.Id.scanButtonDescriptionTextView)]
        TextView scanButtonDescriptionTextView { get; set; }

        [InjectView(Resource.Id.continue_button)]
        Button ContinueButton { get; set; }

        protected override void SetupBindings()
        {
            base.SetupBindings();
            // Green and enabled when the user can continue, red and disabled otherwise. The
            // button's color is the only visual cue beyond its text.
            SetBinding(() => ViewModel.CanContinue, () =>
            {
                if (ViewModel.CanContinue)
                {
                    ContinueButton.SetBackgroundColor(SharedColors.ActionGreen.ToDroidColor());
                    ContinueButton.Enabled = true;
                }
                else
                {
                    ContinueButton.SetBackgroundColor(SharedColors.MediumRedColor.ToDroidColor());
                    ContinueButton.Enabled = false;

                }
            });

            // Status and firmware progress both write the continue button's text, so whichever
            // binding fires last decides what is shown.
            SetBinding(() => ViewModel.Status, () =>
            {
                ContinueButton.Text = ViewModel.Status;
            });

            // Progress replaces the text only while a firmware update is required. For example, a
            // firmwarePercent of 42 gives the Updating resource followed by " 42/100 %".
            SetBinding(() => ViewModel.firmwarePercent, () => {
                if (ViewModel.FirmwareUpdateRequired)
                {
                    ContinueButton.Text = Domain.Resource.Updating + " " + ViewModel.firmwarePercent.ToString() + "/100 %";
                }
            });
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            ScanButton.OnClick(this, (s, e) =>
            {
                ViewModel.StartScan();
            });

            // CanContinue is checked again on tap, so Continue is not called even if a click
            // arrives while the state says continuing is not allowed.
            ContinueButton.OnClick(this, (s, e) =>
            {
                if (ViewModel.CanContinue)
                {
                    ViewModel.Continue();
                }
            });
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_bare_register, null);
            Cheeseknife.Inject(this, _view);

            // The instructions are read once at setup, so later changes to Instructions in the
            // view model do not reach the screen.
            InstructionsTextView.Text = ViewModel.Instructions;
            scanButtonDescriptionTextView.Text = Domain.Resource.Scan;
            return _view;
        }
    }
}
