/*
 * Runs a step-by-step Bluetooth module wizard screen. It inflates the layout and injects its
 * views, then bindings copy the WizardVM's Initialized, CurrentStep, Instructions, Status,
 * ContinueVerbiage and ContinueEnabled onto the prompt area, the image, the two text lines and the
 * continue button. Each binding callback hands its view update to the main thread. The continue
 * button only calls GoToNextStep, so the view model drives the step flow and the fragment renders
 * it. The screen is kept awake while the fragment is resumed.
 */
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Domain.Enums;
using Domain.ViewModels.BluetoothModule;
using Mobile.Shared.Domain.Resources;
using NLog;
using Xamarin.Essentials;

namespace Droid.App.Activities.BluetoothModule
{
    public class WizardFragment : BaseFragment
    {
        ViewGroup _view;

        [InjectView(Resource.Id.layoutPrompts)]
        RelativeLayout _relativeLayout1 { get; set; }

        [InjectView(Resource.Id.tvP1)]
        TextView _instructionTextView1 { get; set; }

        [InjectView(Resource.Id.ivContent)]
        ImageView _imageView { get; set; }

        [InjectView(Resource.Id.tvP2)]
        TextView _instructionTextView2 { get; set; }

        [InjectView(Resource.Id.continue_button)]
        private Button _continueButton { get; set; }

        protected static Logger Logger { get; } = LogManager.GetCurrentClassLogger();

        public WizardVM ViewModel
        {
            // The as-cast yields null rather than throwing when the base view model is not a
            // WizardVM.
            get => base.ViewModel as WizardVM;
            set => base.ViewModel = value;
        }

        public override void OnPause()
        {
            base.OnPause();
            Logger.Trace("");
            // Clears the keep-screen-on flag that OnResume added, so the display can sleep again
            // once the wizard leaves the foreground.
            this.Activity.Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
        }

        public override void OnResume()
        {
            base.OnResume();
            Logger.Trace("");
            // Keeps the display awake while the wizard is visible; OnPause removes the flag again.
            this.Activity.Window.AddFlags(WindowManagerFlags.KeepScreenOn);
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup) inflater.Inflate(Resource.Layout.fragment_ble_wizard, null);
            // Injection fills the InjectView properties from the inflated view; they stay null
            // until this runs, so anything that touches them must run afterwards.
            Cheeseknife.Inject(this, _view);
            return _view;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            base.SetBinding(() =>
                this.ViewModel.Initialized, () =>
                {
                    // Posting to the main thread lets the view model raise changes from any
                    // thread, since Android views may only be touched on the UI thread.
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        // Invisible rather than Gone, so the prompt area keeps its space in the
                        // layout until initialization completes.
                        _relativeLayout1.Visibility = this.ViewModel.Initialized ? ViewStates.Visible : ViewStates.Invisible;
                    });
                });

            base.SetBinding(() =>
                this.ViewModel.CurrentStep, () =>
                {
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        switch (ViewModel.CurrentStep)
                        {
                            // This step and Connected both show the connected image; every step
                            // not listed here gets the scan image.
                            case BluetoothModuleWizardStep.NotPairingSurePair:
                            case BluetoothModuleWizardStep.Connected:
                                _imageView.SetImageResource(Resource.Mipmap.connected);
                                break;
                            case BluetoothModuleWizardStep.ShowMacString:
                                _imageView.SetImageResource(Resource.Mipmap.logo);
                                break;
                            case BluetoothModuleWizardStep.SelectDevice:
                                _imageView.SetImageResource(Resource.Mipmap.bluetooth);
                                break;
                            default:
                                _imageView.SetImageResource(Resource.Mipmap.scan);
                                break;}
                    });
                });

            base.SetBinding(() =>
                this.ViewModel.Instructions, () =>
                {
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        _instructionTextView1.Text = this.ViewModel.Instructions;
                    });
                });
            
            base.SetBinding(() =>
                this.ViewModel.Status, () =>
                {
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        _instructionTextView2.Text = this.ViewModel.Status;
                    });
                });

            base.SetBinding(() =>
                this.ViewModel.ContinueVerbiage, () =>
                {
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        this._continueButton.Text = this.ViewModel.ContinueVerbiage;
                    });
                });

            base.SetBinding(() =>
                    this.ViewModel.ContinueEnabled, () =>
                    {
                        MainThread.BeginInvokeOnMainThread(() =>
                        {
                            // Colour and Enabled change together, so the button looks disabled
                            // exactly when taps are ignored.
                            _continueButton.SetBackgroundColor(ViewModel.ContinueEnabled ? Theme.ENABLED_BUTTON_COLOR.ToDroidColor() : Theme.DISABLED_BUTTON_COLOR.ToDroidColor());
                            _continueButton.Enabled = ViewModel.ContinueEnabled;
                        });
                    });
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            _continueButton.OnClick(this, (sender, e) => ViewModel.GoToNextStep());
        }
    }
}
