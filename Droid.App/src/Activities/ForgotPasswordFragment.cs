/*
 * Collects an email address for a password reset and passes it to ForgotPasswordVM. SetupUI
 * inflates and injects the views and localizes their text, SetupEventHandlers wires submit and
 * cancel, and SetupBindings ties the email field to the view model so its validity enables or dims
 * the submit button.
 */
using Com.Lilarcor.Cheeseknife;

using Android.Views;

using Droid.VelsaVio.Fragments;
using Android.Widget;
using Google.Android.Material.TextField;

using Droid.VelsaVio.Helpers;

using Domain.ViewModels.Login;

namespace Droid.App.Activities
{
    public class ForgotPasswordFragment : BaseFragment
    {
        ViewGroup _view;

        [InjectView (Resource.Id.submit_button)]Button SubmitButton { get; set; }
        [InjectView (Resource.Id.cancel_button)]Button CancelButton { get; set; }
        [InjectView (Resource.Id.headerTextView)]TextView HeaderTextView { get; set; }
        [InjectView(Resource.Id.email_ed)]TextInputEditText EmailEditText { get; set; }

        public ForgotPasswordVM ViewModel { get => (ForgotPasswordVM)base.ViewModel; set => base.ViewModel = value; }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_forgot_password, null);
            Cheeseknife.Inject (this, _view);

            Localize();

            return _view;
        }

        private void Localize()
        {
            SubmitButton.Text = Domain.Resource.Submit;
            CancelButton.Text = Domain.Resource.Cancel;
            HeaderTextView.Text = Domain.Resource.ForgotPasswordText;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();


            // Submit reads the field's current text directly rather than the bound value.
            SubmitButton.OnClick(this, (s, e) => Submit());

            CancelButton.OnClick(this, (s, e) =>
            {
                // Cancel leaves the screen through the navigation service without calling the view
                // model.
                _navigationService.GoBack();
            });
        }

        private void Submit()
        {
            // Starts the submission without waiting for it to finish.
            ViewModel.Submit(EmailEditText.Text).ConfigureAwait(false);
        }


        protected override void SetupBindings()
        {
            base.SetupBindings();

            // Feeds the field's text into the view model's email value in one direction only, so
            // validity can change as the user edits.
            SetOneWayBinding(() => EmailEditText.Text, () => ViewModel.Email.Value);

            SetBinding(() => ViewModel.Email.IsValid, HandleInvalidDetails);
        }

        /// <summary>
        /// Disables submit while the email is invalid and shows it at half opacity, for example a
        /// valid email gives an enabled button at alpha 1 and an invalid one gives a disabled
        /// button at alpha 0.5.
        /// </summary>
        private void HandleInvalidDetails()
        {
            SubmitButton.Enabled = ViewModel.Email.IsValid;
            SubmitButton.Alpha = SubmitButton.Enabled ? 1f : .5f;
        }
    }
}
