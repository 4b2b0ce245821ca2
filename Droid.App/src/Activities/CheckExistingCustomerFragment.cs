using Android.Views;
using Android.Widget;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;

namespace Droid.App.Activities
{
    public class CheckExistingCustomerFragment : BaseFragment
    {
        Android.Views.ViewGroup _view;

        Button YesButton { get; set; }
        Button NoButton { get; set; }
        TextView TitleTextView { get; set; }
        TextView QuestionTextView { get; set; }

        /// <summary>
        /// Hides the base ViewModel with a typed view of the same object, so handlers can call
        /// CheckExistingAccountVM methods without casting each time.
        /// </summary>
        public new Domain.ViewModels.CheckExistingAccountVM ViewModel
        {
            get => (Domain.ViewModels.CheckExistingAccountVM)base.ViewModel;
            set => base.ViewModel = value;
        }
        protected override Android.Views.View SetupUI(LayoutInflater inflater)
        {
            // Inflated with no parent view group; the finished view is returned to the base
            // fragment.
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_register_check_existing_customer, null);
            TitleTextView = _view.FindViewById<TextView>(Resource.Id.title_text_view);
            QuestionTextView = _view.FindViewById<TextView>(Resource.Id.question_text_view);
            YesButton = _view.FindViewById<Button>(Resource.Id.yes_button);
            NoButton = _view.FindViewById<Button>(Resource.Id.no_button);
            TitleTextView.Text = Domain.Resource.Register;
            QuestionTextView.Text = Domain.Resource.CheckExistingAccountQuestion;
            YesButton.Text = Domain.Resource.Yes;
            NoButton.Text = Domain.Resource.No;
            return _view;
        }
        /// <summary>
        /// Uses the buttons found in SetupUI, so SetupUI must run first or YesButton and NoButton
        /// are null here.
        /// </summary>
        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            // Yes leads to the existing-customer flow and No leads to the new-user flow; the
            // fragment only forwards the choice and does no navigation itself.
            YesButton.OnClick(this, (s, e) =>
            {
                ViewModel.GoToExistingCustomer();
            });
            NoButton.OnClick(this, (s, e) =>
            {
                ViewModel.GoToNewUser();
            });
        }
    }
}
