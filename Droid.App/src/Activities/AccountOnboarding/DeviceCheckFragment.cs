/*
 * Shows a yes/no device-check question during account setup: yes calls GoToPayment and no calls
 * GoToStore on the NewAccountSetupVM.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Domain.Utils;
using Domain.ViewModels;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;

namespace Droid.App.Activities.AccountOnboarding
{
    public class DeviceCheckFragment : BaseFragment
    {
        private ViewGroup _view;
        [InjectView(Resource.Id.title_text_view)]
        private TextView TitleTextView { get; set; }
        [InjectView(Resource.Id.subtitle_text_view)]
        private TextView SubtitleTextView { get; set; }
        [InjectView(Resource.Id.yes_button)]
        private Button YesButton { get; set; }
        [InjectView(Resource.Id.no_button)]
        private Button NoButton { get; set; }

        /// <summary>
        /// Typed view of the base ViewModel; the cast yields null if the base holds a different
        /// type.
        /// </summary>
        public NewAccountSetupVM ViewModel
        {
            get => base.ViewModel as NewAccountSetupVM;
            set => base.ViewModel = value;
        }
        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_device_check, null);
            // Injection fills the InjectView properties, so Localize has to run after it.
            Cheeseknife.Inject(this, _view);
            Localize();
            return _view;
        }

        private void Localize()
        {
            TitleTextView.Text = Domain.Resource.AccountSetup;
            SubtitleTextView.Text = Domain.Resource.DeviceCheck;
            YesButton.Text = Domain.Resource.Yes;
            NoButton.Text = Domain.Resource.No;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            // Each answer leads straight to a view-model navigation call, with no further check.
            YesButton.OnClick(this, (sender, e) =>
            {
                ViewModel.GoToPayment();
            });
            NoButton.OnClick(this, (sender, e) =>
            {
                ViewModel.GoToStore();
            });
        }
    }
}
