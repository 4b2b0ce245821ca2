/*
 * Shows a summary of a pending appointment (store, address, time slot, upfront price,
 * communication preference) and lets the user pick a saved payment method from a spinner or enter
 * a new card in an embedded payment view before confirming. SetupUI inflates and injects the views
 * and hands the view model to the payment view. SetupBindings then ties view model properties to
 * the On...Updated handlers, so the view model holds the state and the handlers copy it onto
 * widgets. Spinner position 0 is a placeholder prompt, so position n maps to PaymentMethods
 * element n-1 in both directions.
 */
namespace Droid.App.Activities.AccountOnboarding
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;

    using Android.Content.PM;
    using Android.OS;
    using Android.Views;
    using Android.Widget;

    using Com.Lilarcor.Cheeseknife;

    using Droid.App.SharedViews;
    using Droid.VelsaVio.Fragments;
    using Droid.VelsaVio.Helpers;

    using Domain;
    using Domain.Helpers;
    using Domain.Models;
    using Domain.StaticData;
    using Domain.Utils;
    using Domain.ViewModels;

    using Resource = Droid.App.Resource;

    public class ConfirmAppointmentFragment : BaseFragment
    {
        private ViewGroup _view;

        [InjectView(Resource.Id.sv_two_column_secondary_scroll)]
        private ScrollView ScrollView { get; set; }

        [InjectView(Resource.Id.tv_two_column_secondary_title)]
        private TextView TitleTextView { get; set; }

        [InjectView(Resource.Id.tv_confirm_appt_review_text)]
        private TextView ReviewDetailsTextView { get; set; }

        [InjectView(Resource.Id.tv_confirm_appt_request_header)]
        private TextView RequestDetailsHeaderTextView { get; set; }

        [InjectView(Resource.Id.tv_confirm_appt_select_service_desc)]
        private TextView ServiceCenterDescTextView { get; set; }

        [InjectView(Resource.Id.tv_confirm_appt_service_center)]
        private TextView ServiceCenterTextView { get; set; }

        [InjectView(Resource.Id.tv_confirm_appt_location_desc)]
        private TextView ApptLocationDescTextView { get; set; }

        [InjectView(Resource.Id.tv_confirm_appt_location)]
        private TextView ApptLocationTextView { get; set; }

        [InjectView(Resource.Id.tv_confirm_appt_time_desc)]
        private TextView ApptTimeDescTextView { get; set; }

        [InjectView(Resource.Id.tv_confirm_appt_time)]
        private TextView ApptTimeTextView { get; set; }

        [InjectView(Resource.Id.tv_confirm_appt_payment_header)]
        private TextView PaymentDetailsHeaderTextView { get; set; }

        [InjectView(Resource.Id.ll_confirm_appt_payment_details)]
        private LinearLayout PaymentDetailsLayout { get; set; }

        [InjectView(Resource.Id.tv_confirm_appt_service_amt_desc)]
        private TextView PaymentAmountDescTextView { get; set; }

        [InjectView(Resource.Id.tv_confirm_appt_service_amt)]
        private TextView PaymentAmountTextView { get; set; }

        [InjectView(Resource.Id.tv_select_a_payment_method_desc)]
        private TextView SelectPaymentMethodDescTextView { get; set; }

        [InjectView(Resource.Id.payment_method_spinner)]
        private Spinner PaymentMethodSpinner { get; set; }

        [InjectView(Resource.Id.comm_pref_header_text_view)]
        private TextView CommPrefHeaderTextView { get; set; }

        [InjectView(Resource.Id.comm_pref_desc_text_view)]
        private TextView CommPrefDescTextView { get; set; }

        [InjectView(Resource.Id.comm_pref_text_view)]
        private TextView CommPrefTextView { get; set; }

        [InjectView(Resource.Id.tv_confirm_appt_details_one)]
        private TextView ConfirmApptDetailsOneTextView { get; set; }

        [InjectView(Resource.Id.tv_confirm_appt_details_two)]
        private TextView ConfirmApptDetailsTwoTextView { get; set; }

        [InjectView(Resource.Id.add_payment_method_button)]
        private Button AddPaymentMethodButton { get; set; }

        [InjectView(Resource.Id.confirm_button)]
        private Button ConfirmButton { get; set; }

        [InjectView(Resource.Id.pmv_add_payment_view)]
        private PaymentMethodView AddPaymentMethodView { get; set; }

        /// <summary>
        /// Casts the base view model, so an InvalidCastException is thrown if the base holds any
        /// other type; every handler below reads through this property.
        /// </summary>
        public new AppointmentConfirmationVM ViewModel
        {
            get
            {
                return (AppointmentConfirmationVM)base.ViewModel;
            }

            set
            {
                base.ViewModel = value;
            }
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_confirm_appointment, null);
            // Fills the [InjectView] properties from the inflated tree; every line after this
            // dereferences them, so it must come first.
            Cheeseknife.Inject(this, _view);

            // The payment view shares this fragment's view model, so card details typed there land
            // in the same object that Confirm validates; its own save button is hidden on this
            // screen.
            AddPaymentMethodView.Initialize(ViewModel);
            AddPaymentMethodView.SaveCardButton.Visibility = ViewStates.Gone;

            Localize();
            return _view;
        }

        /// <summary>
        /// The communication preference header and description both receive the same resource
        /// string.
        /// </summary>
        private void Localize()
        {
            TitleTextView.Text = Domain.Resource.ConfirmAppointment;
            RequestDetailsHeaderTextView.Text = Domain.Resource.AppointmentDetails;
            ReviewDetailsTextView.Text = Domain.Resource.AppointmentConfirmationMessage;
            ServiceCenterDescTextView.Text = Domain.Resource.ServiceCenter;
            ApptLocationDescTextView.Text = Domain.Resource.AppointmentLocation;
            ApptTimeDescTextView.Text = Domain.Resource.AppointmentTime;
            PaymentDetailsHeaderTextView.Text = Domain.Resource.PaymentDetails;
            PaymentAmountDescTextView.Text = Domain.Resource.PaymentAmount;
            SelectPaymentMethodDescTextView.Text = Domain.Resource.PaymentMethod;
            CommPrefHeaderTextView.Text = Domain.Resource.CommunicationPreference;
            CommPrefDescTextView.Text = Domain.Resource.CommunicationPreference;
            ConfirmApptDetailsOneTextView.Text = Domain.Resource.AllowTimeForInstall;
            ConfirmApptDetailsTwoTextView.Text = Domain.Resource.EvriLorAppointmentConfirmation;
            AddPaymentMethodButton.Text = Domain.Resource.AddNewCard;
            ConfirmButton.Text = Domain.Resource.Confirm;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();
            SetBinding(() => ViewModel.Appointment, OnAppointmentUpdated);
            SetBinding(() => ViewModel.AddingPaymentMethod, OnAddingPaymentMethodUpdated);
            SetBinding(() => ViewModel.SelectedPaymentMethod, OnSelectedPaymentMethodUpdated);
            SetBinding(() => ViewModel.PaymentMethods, OnPaymentMethodsUpdated);
            SetBinding(() => ViewModel.SubmitEnabled, OnSubmitEnabledUpdated);
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            // Spinner changes go through SpinnerItemSelected, which undoes the one-slot
            // placeholder offset.
            PaymentMethodSpinner.OnItemSelected(this, (sender, e) => SpinnerItemSelected(sender, e));
            // Only flips the flag; showing the form and hiding this button happen in
            // OnAddingPaymentMethodUpdated.
            AddPaymentMethodButton.OnClick(this, (sender, e) => ViewModel.AddingPaymentMethod = true);

            ConfirmButton.OnClick(this, (sender, e) =>
            {
                // An invalid form never calls Confirm; the scroll to the topmost error field
                // happens only while the new-card form is open, otherwise the tap has no visible
                // effect.
                if (ViewModel.IsValid())
                {
                    ViewModel.Confirm();
                }
                else
                {
                    if (ViewModel.AddingPaymentMethod)
                    {
                        FormHelper.ScrollToHighestErrorTextView(ScrollView, Activity);
                    }
                }
            });
        }

        private void OnSubmitEnabledUpdated()
        {
            // Reads SubmitEnabled through the BaseAddPaymentMethodVM cast, and picks the enabled
            // or disabled theme colour from the same value so colour and state stay in step.
            ConfirmButton.Enabled = ((BaseAddPaymentMethodVM)ViewModel).SubmitEnabled;
            ConfirmButton.SetBackgroundColor(((BaseAddPaymentMethodVM)ViewModel).SubmitEnabled ? Mobile.Shared.Domain.Resources.Theme.ENABLED_BUTTON_COLOR.ToDroidColor() : Mobile.Shared.Domain.Resources.Theme.DISABLED_BUTTON_COLOR.ToDroidColor());
        }

        /// <summary>
        /// Rebuilds the adapter on every change and resets to the placeholder, dropping any
        /// on-screen choice. With saved cards A and B the list is [prompt, A, B], so B sits at
        /// spinner position 2 and PaymentMethods index 1. A null list yields a spinner holding only
        /// the prompt.
        /// </summary>
        private void OnPaymentMethodsUpdated()
        {
            if (ViewModel.PaymentMethods != null)
            {
                var paymentMethods = ViewModel.PaymentMethods.Select(p => p.DisplayName).ToList();
                paymentMethods.Insert(0, Domain.Resource.SelectAPaymentMethod);
                var paymentMethodAdapter = new ArrayAdapter<string>(Context, Resource.Layout.self_help_create_case_spinner_item, paymentMethods);

                PaymentMethodSpinner.Adapter = paymentMethodAdapter;
                PaymentMethodSpinner.SetSelection(0);
            }
            else
            {
                var paymentMethods = new List<string>();
                paymentMethods.Insert(0, Domain.Resource.SelectAPaymentMethod);
                var paymentMethodAdapter = new ArrayAdapter<string>(Context, Resource.Layout.self_help_create_case_spinner_item, paymentMethods);

                PaymentMethodSpinner.Adapter = paymentMethodAdapter;
                PaymentMethodSpinner.SetSelection(0);
            }
        }

        private void OnSelectedPaymentMethodUpdated()
        {
            // Picking a saved card closes the new-card form, and the AddingPaymentMethod binding
            // then clears and hides it.
            if (ViewModel.SelectedPaymentMethod != null)
            {
                ViewModel.AddingPaymentMethod = false;
                // Adds one for the placeholder; a method not found in PaymentMethods gives IndexOf
                // -1, so the spinner lands on 0, the prompt.
                PaymentMethodSpinner.SetSelection(ViewModel.PaymentMethods.ToList().IndexOf(ViewModel.SelectedPaymentMethod) + 1);
            }
            else
            {
                PaymentMethodSpinner.SetSelection(0);
            }
        }

        private void OnAddingPaymentMethodUpdated()
        {
            // Opening the form hides the add button, moves the spinner back to the prompt and
            // resets the billing state dropdown to its first entry.
            if (ViewModel.AddingPaymentMethod)
            {
                AddPaymentMethodView.Visibility = ViewStates.Visible;
                AddPaymentMethodButton.Visibility = ViewStates.Gone;
                PaymentMethodSpinner.SetSelection(0);
                AddPaymentMethodView.BillingAddressLayout.StateFormField.FormField.SetSelection(0);
            }
            else
            {
                // Closing the form clears the fields and hides the error texts within the scroll
                // view, so reopening starts empty.
                FormHelper.ClearFieldsAndHideErrors(ScrollView, Activity);
                AddPaymentMethodView.Visibility = ViewStates.Gone;
                AddPaymentMethodButton.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Copies the appointment into the text views, or blanks them when it is null.
        /// </summary>
        private void OnAppointmentUpdated()
        {
            if (ViewModel.Appointment != null)
            {
                ServiceCenterTextView.Text = ViewModel.Appointment.Store.Name;

                // Store address parts are joined with single spaces, with no commas.
                var apptAddress = $@"{ViewModel.Appointment.Store.AddressLine} {ViewModel.Appointment.Store.City} {ViewModel.Appointment.Store.State} {ViewModel.Appointment.Store.PostalCode}";
                ApptLocationTextView.Text = apptAddress;

                // The PartOfDay cast prints the enum member name, then the localized "on" word,
                // then the date. The stored date string is parsed with the invariant culture and
                // redrawn in the device culture's short date pattern; DateTime.Parse throws
                // FormatException on text it cannot read.
                var apptTimeString = $@"{(PartOfDay)ViewModel.Appointment.PartOfDay} " + Domain.Resource.On + $" {DateTime.Parse(ViewModel.Appointment.Date, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern)}";
                ApptTimeTextView.Text = apptTimeString;

                // The payment section appears only for a price above zero; at zero or below it is
                // hidden and PaymentAmountTextView keeps whatever text it had.
                if (ViewModel.Appointment.UpfrontPaymentPrice > 0)
                {
                    PaymentDetailsLayout.Visibility = ViewStates.Visible;
                    PaymentAmountTextView.Text = ViewModel.Appointment.UpfrontPaymentPrice.FormatCurrency();
                }
                else
                {
                    PaymentDetailsLayout.Visibility = ViewStates.Gone;
                }

                // Display text for the preference comes from the static
                // CommunicationPreferenceData table, indexed by the appointment's value.
                CommPrefTextView.Text = CommunicationPreferenceData.Prefs[ViewModel.Appointment.CommunicationPreference];
            }
            else
            {
                // Only the value fields are blanked; the payment layout keeps its current
                // visibility.
                ServiceCenterTextView.Text = string.Empty;
                ApptLocationTextView.Text = string.Empty;
                ApptTimeTextView.Text = string.Empty;
                PaymentAmountTextView.Text = string.Empty;
                CommPrefTextView.Text = string.Empty;
            }
        }

        /// <summary>
        /// Position 0, the prompt, clears the selection; position n selects ElementAt(n-1). Writing
        /// SelectedPaymentMethod triggers OnSelectedPaymentMethodUpdated, which sets the spinner
        /// back to the same position.
        /// </summary>
        private void SpinnerItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var itemPosition = e.Position - 1;

            if (sender == PaymentMethodSpinner)
            {
                ViewModel.SelectedPaymentMethod = e.Position == 0 ? null : ViewModel.PaymentMethods.ElementAt(itemPosition);
            }
        }
    }
}
