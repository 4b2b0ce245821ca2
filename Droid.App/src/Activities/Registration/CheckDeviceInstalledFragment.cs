/*
 * Asks an existing customer a yes/no question and passes the answer to ExistingCustomerVM: yes
 * goes to the with-device flow, no to the without-device flow. SetupUI inflates the layout, finds
 * the four views and fills their text from Domain.Resource. SetupEventHandlers then wires the two
 * buttons, so it needs the button fields that SetupUI set.
 */
using Android.Views;
using Android.Widget;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;

namespace Droid.App.Activities.Registration
{
    /// <summary>
    /// Asks an existing customer whether their device is already installed and hands the answer to
    /// the view model.
    /// </summary>
    public class CheckDeviceInstalledFragment : BaseFragment
    {
        ViewGroup _view;

        Button YesButton { get; set; }
        Button NoButton { get; set; }
        TextView TitleTextView { get; set; }
        TextView QuestionTextView { get; set; }

        /// <summary>
        /// Hides the base property with a typed cast. A view model of any other type stored in the
        /// base makes this getter throw InvalidCastException, while null passes through.
        /// </summary>
        public new Domain.ViewModels.ExistingCustomerVM ViewModel
        {
            get => (Domain.ViewModels.ExistingCustomerVM)base.ViewModel;
            set => base.ViewModel = value;
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            // Inflated without a parent and kept in _view, which is also the view returned.
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_register_check_device_installed, null);
            TitleTextView = _view.FindViewById<TextView>(Resource.Id.title_text_view);
            QuestionTextView = _view.FindViewById<TextView>(Resource.Id.question_text_view);
            YesButton = _view.FindViewById<Button>(Resource.Id.yes_button);
            NoButton = _view.FindViewById<Button>(Resource.Id.no_button);
            TitleTextView.Text = Domain.Resource.ExistingCustomer;
            QuestionTextView.Text = Domain.Resource.DeviceCheck;
            YesButton.Text = Domain.Resource.Yes;
            NoButton.Text = Domain.Resource.No;
            return _view;
        }

        protected override void SetupEventHandlers()
        {
            // The base handlers are set up before the two buttons are wired.
            base.SetupEventHandlers();
            YesButton.OnClick(this, (s, e) =>
            {
                ViewModel.GoToExistingCustomerWithDevice();
            });
            NoButton.OnClick(this, (s, e) =>
            {
                ViewModel.GoToExistingCustomerWithoutDevice();
            });
        }
    }
}
