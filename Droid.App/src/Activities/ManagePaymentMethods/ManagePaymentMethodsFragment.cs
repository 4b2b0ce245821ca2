/*
 * Lets the user pick, add or delete a saved payment method by binding a spinner, an inline card
 * form and two buttons to a PaymentMethodsVM. SetupUI inflates the layout and injects the views
 * before the event handlers and bindings use them. The spinner's first entry is always a prompt,
 * so spinner positions are offset by one from ViewModel.PaymentMethods. Selecting a method,
 * opening the add form and reloading the list each change shared view-model state that the other
 * bindings react to.
 */
using System.Linq;
using Android.OS;
using Android.Views;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Droid.VelsaVio.Fragments;
using Mobile.Shared.Domain.Services;
using Domain.Properties;
using Android.Widget;
using Droid.App.SharedViews;
using Droid.VelsaVio.Helpers;
using Mobile.Shared.Domain.Resources;
using System.Linq.Expressions;
using Domain.Models;

namespace Droid.App.Activities.ManagePaymentMethods
{
    public partial class ManagePaymentMethodsFragment : BaseFragment
    {
        ViewGroup _view;
        [InjectView(Resource.Id.scroll_view)]
        ScrollView ScrollView { get; set; }
        [InjectView(Resource.Id.title_text_view)]
        TextView TitleTextView { get; set; }
        [InjectView(Resource.Id.payment_method_desc_text_view)]
        TextView PaymentMethodDescTextView { get; set; }
        [InjectView(Resource.Id.payment_method_spinner)]
        Spinner PaymentMethodSpinner { get; set; }
        [InjectView(Resource.Id.payment_method_error_text_view)]
        TextView PaymentMethodErrorTextView { get; set; }
        [InjectView(Resource.Id.add_payment_method_button)]
        Button AddPaymentMethodButton { get; set; }
        [InjectView(Resource.Id.delete_payment_method_button)]
        Button DeletePaymentMethodButton { get; set; }
        [InjectView(Resource.Id.add_payment_method_view)]
        PaymentMethodView AddPaymentMethodView { get; set; }

        /// <summary>
        /// Hides the base property with a typed view of it; the getter casts, so a base view model
        /// of any other type throws InvalidCastException.
        /// </summary>
        public new Domain.ViewModels.PaymentMethodsVM ViewModel
        {
            get { return (Domain.ViewModels.PaymentMethodsVM)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_manage_payment_methods, null);
            // Injection must come before the next two calls, which read the injected properties.
            Cheeseknife.Inject(this, _view);
            AddPaymentMethodView.Initialize(ViewModel);

            Localize();

            return _view;
        }

        void Localize()
        {
            TitleTextView.Text                  = Domain.Resource.PaymentMethods;
            DeletePaymentMethodButton.Text      = Domain.Resource.DeletePaymentMethod;
            AddPaymentMethodButton.Text         = Domain.Resource.AddNewCard;

            PaymentMethodDescTextView.Text      = Domain.Resource.SelectAPaymentMethod;
            PaymentMethodErrorTextView.Text     = Domain.Resource.FieldRequired;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            PaymentMethodSpinner.OnItemSelected(this, (sender, e) => { SpinnerItemSelected(sender, e); });
            // Only flips the flag; the AddingPaymentMethod binding does the showing, hiding and
            // resets.
            AddPaymentMethodButton.OnClick(this, (sender, e) => { ViewModel.AddingPaymentMethod = true;});
            AddPaymentMethodView.SaveCardButton.OnClick(this, (sender, e) =>
            {
                // Continue runs only for a valid form; otherwise the view scrolls to the highest
                // visible error text.
                if (ViewModel.IsValid())
                {
                    ViewModel.Continue();
                }
                else
                {
                    HighlightInvalidFields();
                }
            });

            DeletePaymentMethodButton.OnClick(this, (sender, e) => { ViewModel.RemovePaymentMethod(); });
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            SetBinding(() => ViewModel.AddingPaymentMethod, () =>
            {
                if (ViewModel.AddingPaymentMethod)
                {
                    AddPaymentMethodView.Visibility = ViewStates.Visible;
                    AddPaymentMethodButton.Visibility = ViewStates.Gone;

                    // Moving the spinner back to the prompt at index 0 lets SpinnerItemSelected
                    // set SelectedPaymentMethod to null when the selection changes, so no saved
                    // method stays chosen while a card is being added.
                    PaymentMethodSpinner.SetSelection(0);
                    AddPaymentMethodView.BillingAddressLayout.StateFormField.FormField.SetSelection(0);
                    AddPaymentMethodView.BillingAddressLayout.CountryFormField.FormField.SetSelection(0);
                }
                else
                {
                    AddPaymentMethodView.Visibility = ViewStates.Gone;
                    AddPaymentMethodButton.Visibility = ViewStates.Visible;
                }
            });

            SetBinding(() => ViewModel.SelectedPaymentMethod, () =>
            {
                if (ViewModel.SelectedPaymentMethod != null)
                {
                    // Picking a saved method closes the add form through the AddingPaymentMethod
                    // binding above.
                    ViewModel.AddingPaymentMethod = false;
                    DeletePaymentMethodButton.Visibility = ViewStates.Visible;
                }
                else
                {
                    DeletePaymentMethodButton.Visibility = ViewStates.Gone;
                }
            });
            SetBinding(() => ViewModel.PaymentMethods, OnPaymentMethodsUpdated);
            SetBinding(() => ViewModel.SubmitEnabled, () =>
            {
                AddPaymentMethodView.SaveCardButton.Enabled = ViewModel.SubmitEnabled;
                // The colour follows the same flag as Enabled, so a disabled button also looks
                // disabled.
                AddPaymentMethodView.SaveCardButton.SetBackgroundColor(ViewModel.SubmitEnabled ? Theme.ENABLED_BUTTON_COLOR.ToDroidColor() : Theme.DISABLED_BUTTON_COLOR.ToDroidColor());
                DeletePaymentMethodButton.Enabled = ViewModel.SubmitEnabled;
            });
        }

        /// <summary>
        /// Rebuilds the spinner items from the list, with the prompt inserted before them.
        /// </summary>
        private void OnPaymentMethodsUpdated()
        {
            if(ViewModel.PaymentMethods != null && ViewModel.PaymentMethods.Any())
            {
                var displayNameList = ViewModel.PaymentMethods.Select(p => p.DisplayName).ToList();
                displayNameList.Insert(0, Domain.Resource.SelectAPaymentMethod);
                var paymentMethodAdapter = new ArrayAdapter<string>(Context, Resource.Layout.shared_spinner_item, displayNameList);
                PaymentMethodSpinner.Adapter = paymentMethodAdapter;

                // Index 1 is the first real method: for methods [A, B] the items are [prompt, A,
                // B], so A becomes selected, which in turn hides the add form.
                PaymentMethodSpinner.SetSelection(1);

            }else
            {
                // With a null or empty list the spinner shows only the prompt and the add form is
                // opened, since there is nothing to choose.
                PaymentMethodSpinner.Adapter = new ArrayAdapter<string>(Context, Resource.Layout.shared_spinner_item, new System.Collections.Generic.List<string> { Domain.Resource.SelectAPaymentMethod });
                ViewModel.AddingPaymentMethod = true;
            }
        }

        void HighlightInvalidFields()
        {
            FormHelper.ScrollToHighestErrorTextView(ScrollView, Activity);
        }

        void SpinnerItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var selectedItem = string.Empty;
            // Subtracts one for the prompt at index 0, so position 2 maps to ElementAt(1), the
            // second method.
            var itemPosition = e.Position-1;

            if (sender == PaymentMethodSpinner)
            {
                // Position 0, the prompt, clears the selection instead of indexing, which would
                // otherwise ask for element -1.
                ViewModel.SelectedPaymentMethod = e.Position == 0 ? null : ViewModel.PaymentMethods.ElementAt(itemPosition);
            }
        }
    }
}
