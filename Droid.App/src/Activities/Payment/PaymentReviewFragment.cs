/*
 * Shows an order review before payment: purchased line items, subtotal, tax and total, the
 * account's next physical service date, optional autopay details, and a payment section to pick a
 * saved card, add a new one or apply a balance. SetupUI inflates and injects the views,
 * SetupBindings ties each view to a PaymentReviewVM property so that changes in the view model
 * redraw the screen, and SetupEventHandlers sends clicks and spinner picks back to the view model.
 * The spinner and the view model share one index rule: spinner position 0 is a placeholder, so
 * payment method i sits at position i + 1.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Domain.Utils;
using Droid.App.SharedViews;
using Droid.App.Utils;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Infrastructure; 
using Infrastructure.Enums;
using Mobile.Shared.Domain.Resources;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Domain.Models;
using Theme = Mobile.Shared.Domain.Resources.Theme;
using Domain.ViewModels; 

namespace Droid.App.Activities.Payment
{
    public class PaymentReviewFragment : BaseFragment
    {
        /// <summary>
        /// Root of the inflated layout, kept so that SetupUI can return it after injection.
        /// </summary>
        private ViewGroup _view;

        #region LineItems

        /// <summary>
        /// Spinner labels: the placeholder at index 0, then one display name per view model payment
        /// method in the same order.
        /// </summary>
        private List<string> paymentMethodDisplay = new List<string>();

        [InjectView(Resource.Id.PaymentReviewFragment_ScrollView)]
        private ScrollView ScrollView { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_TitleTextView)]
        private TextView TitleTextView { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_AutoPayDetailsLayout)]
        private LinearLayout AutoPayDetailsLayout { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_AutoPayDetailsHeaderTextView)]
        private TextView AutoPayDetailsHeaderTextView { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_AutoPayAmountLineItemView)]
        private LineItemView AutoPayAmountLineItemView { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_AutoPayFrequencyLineItemView)]
        private LineItemView AutoPayFrequencyLineItemView { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_AutoPayStartDateLineItemView)]
        private LineItemView AutoPayStartDateLineItemView { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_AccountNameTextView)]
        private TextView AccountNameTextView { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_NextPhysicalServiceDateDescriptionTextView)]
        private TextView NextPhysicalServiceDateDescriptionTextView { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_NextPhysicalServiceDateTextView)]
        private TextView NextPhysicalServiceDateTextView { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_ReviewOrderHeaderTextView)]
        private TextView ReviewOrderHeaderTextView { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_LineItemRecyclerView)]
        private RecyclerView LineItemRecyclerView { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_SubTotalLineSubItemView)]
        private LineSubItemView SubTotalLineSubItemView { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_NextPaymentDueDate)]
        private TextView NextPaymentDueDate { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_TaxesLineSubItemView)]
        private LineSubItemView TaxesLineSubItemView { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_TotalLineItemView)]
        private LineItemView TotalLineItemView { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_PaymentDetailsLayout)]
        private LinearLayout PaymentDetailsLayout { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_PaymentDetailsHeaderTextView)]
        private TextView PaymentDetailsHeaderTextView { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_PaymentMethodSpinner)]
        private Spinner PaymentMethodSpinner { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_AddPaymentMethodButton)]
        private Button AddPaymentMethodButton { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_AddPaymentMethodView)]
        private PaymentMethodView AddPaymentMethodView { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_CompletePaymentButton)]
        private Button CompletePaymentButton { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_UseBalanceLayout)]
        private LinearLayout UseBalanceLayout { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_UseBalanceTextView)]
        private TextView UseBalanceTextView { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_UseBalanceCheckBox)]
        private CheckBox UseBalanceCheckBox { get; set; }

        [InjectView(Resource.Id.PaymentReviewFragment_BalanceTextView)]
        private TextView BalanceTextView { get; set; }
        #endregion LineItems


        /// <summary>
        /// Hides the base ViewModel with a typed accessor; the cast throws if the base holds a view
        /// model of another type.
        /// </summary>
        public new PaymentReviewVM ViewModel
        {
            get { return (PaymentReviewVM)base.ViewModel; }
            set { base.ViewModel = value; }
        }
        protected override View SetupUI(LayoutInflater inflater)
        {
            // Inflated with no parent; the caller places the returned view.
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_payment_review, null);
            // Fills the InjectView properties from _view, so every use of those properties below
            // must come after this call.
            Cheeseknife.Inject(this, _view);
            AddPaymentMethodView.Initialize(ViewModel);
            var layoutManager = new LinearLayoutManager(Activity);
            LineItemRecyclerView.SetLayoutManager(layoutManager);
            // The card form's own save button is hidden here; completing the purchase goes through
            // CompletePaymentButton instead.
            AddPaymentMethodView.SaveCardButton.Visibility = ViewStates.Gone;
            Localize();

            return _view;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();
            SetBinding(() => ViewModel.PaymentReview, OnPaymentReviewUpdated);
            // Opening the add-card form clears any chosen saved card, and the
            // SelectedPaymentMethod binding then resets the spinner to the placeholder; closing
            // the form shows the add button again.
            SetBinding(() => ViewModel.AddingPaymentMethod, () =>
            {
                if (ViewModel.AddingPaymentMethod)
                {
                    ViewModel.SelectedPaymentMethod = null;
                    AddPaymentMethodView.Visibility = ViewStates.Visible;
                    AddPaymentMethodButton.Visibility = ViewStates.Gone;
                }
                else
                {
                    AddPaymentMethodView.Visibility = ViewStates.Gone;
                    AddPaymentMethodButton.Visibility = ViewStates.Visible;
                }
            });

            SetBinding(() => ViewModel.SelectedPaymentMethod, () =>
            {

                // Picking a saved card closes the add-card form. The +1 skips the placeholder:
                // with methods [A, B], selecting B gives IndexOf 1 and spinner position 2.
                if (ViewModel.SelectedPaymentMethod != null)
                {
                    ViewModel.AddingPaymentMethod = false;
                    PaymentMethodSpinner.SetSelection(ViewModel.PaymentMethods.IndexOf(ViewModel.SelectedPaymentMethod) + 1);
                }
                else
                {
                    
                    // No card chosen, so the spinner shows the placeholder at position 0.
                    PaymentMethodSpinner.SetSelection(0);
                }
            });
            SetBinding(() => ViewModel.PaymentMethods, OnPaymentMethodsUpdated);

            SetBinding(() => ViewModel.NextPaymentDueDate, () =>
            {
                // Without a due date the note is hidden and emptied; otherwise it reads the
                // localized note, a space and the date in the current culture's short date format.
                NextPaymentDueDate.Visibility = ViewModel.NextPaymentDueDate.HasValue ? ViewStates.Visible : ViewStates.Gone;
                NextPaymentDueDate.Text = ViewModel.NextPaymentDueDate.HasValue ? Domain.Resource.NextPaymentDueDateNote + " " + ViewModel.NextPaymentDueDate.Value.ToShortDateString() : "";
            });

            SetBinding(() => ViewModel.SubmitEnabled, () =>
            {
                CompletePaymentButton.Enabled = ViewModel.SubmitEnabled;
                // The colour follows the same flag as Enabled, so a disabled button also looks
                // disabled.
                CompletePaymentButton.SetBackgroundColor(ViewModel.SubmitEnabled ? Theme.ENABLED_BUTTON_COLOR.ToDroidColor() : Theme.DISABLED_BUTTON_COLOR.ToDroidColor());
            });

            SetBinding(() => ViewModel.Balance, () =>
            {
                // ShowBalance is read here, so the layout's visibility is refreshed whenever
                // Balance changes.
                UseBalanceLayout.Visibility = ViewModel.ShowBalance ? ViewStates.Visible : ViewStates.Gone;
                // "C2" formats as currency with two decimals in the device culture, for example
                // 12.5 becomes $12.50 under en-US.
                BalanceTextView.Text = ViewModel.Balance.ToString("C2", CultureInfo.CurrentCulture);
            });

            // The checkbox and UseBalance follow each other in both directions.
            SetTwoWayBinding(() => ViewModel.UseBalance, () => UseBalanceCheckBox.Checked);

            SetBinding(() => ViewModel.PaymentRequired, () =>
            {
                // The add button and the add-card form are both gated on payment being required
                // and on AddingPaymentMethod, so at most one of the two is visible.
                var showPaymentDetails = ViewModel.PaymentRequired;
                PaymentMethodSpinner.Visibility = showPaymentDetails ? ViewStates.Visible : ViewStates.Gone;
                AddPaymentMethodButton.Visibility = showPaymentDetails 
                                                    && !ViewModel.AddingPaymentMethod ? ViewStates.Visible : ViewStates.Gone;
                AddPaymentMethodView.Visibility = showPaymentDetails
                                                    && ViewModel.AddingPaymentMethod ? ViewStates.Visible : ViewStates.Gone;
            });
        }

        private void OnPaymentMethodsUpdated()
        {
            // A null list leaves the spinner as it is.
            if (ViewModel.PaymentMethods != null)
            {
                paymentMethodDisplay.Clear();
                var paymentMethods = ViewModel.PaymentMethods.Select(pm => pm.DisplayName).ToList();
                // The placeholder goes first, which is what gives every real method an offset of
                // one in the spinner.
                paymentMethods.Insert(0, Domain.Resource.SelectAPaymentMethod);
                paymentMethodDisplay.AddRange(paymentMethods);
                // The adapter is built once from the first list; later updates refill that same
                // adapter from paymentMethodDisplay, so the spinner keeps its adapter across
                // updates.
                if (PaymentMethodSpinner.Adapter == null)
                {
                    var adapter = new ArrayAdapter<string>(Context, Resource.Layout.Common_StringSpinnerItem, paymentMethods);
                    PaymentMethodSpinner.Adapter = adapter;
                }
                else
                {
                    var spinnerAdapter = PaymentMethodSpinner.Adapter as ArrayAdapter<string>;
                    spinnerAdapter.Clear();
                    spinnerAdapter.AddAll(paymentMethodDisplay);
                    spinnerAdapter.NotifyDataSetChanged();
                }
            }
        }

        /// <summary>
        /// Async void, because it runs as a binding callback; the code after the autopay date await
        /// runs only once that date has been computed.
        /// </summary>
        private async void OnPaymentReviewUpdated()
        {
            if (ViewModel.PaymentReview != null)
            {
                //Line Items
                var recyclerAdapter = new LineItemAdapter(ViewModel.PaymentReview.PurchaseItems);
                LineItemRecyclerView.SetAdapter(recyclerAdapter);
                LineItemRecyclerView.Invalidate();

                //Sub Line Items
                SubTotalLineSubItemView.LineSubItemPriceTextView.Text = ViewModel.PaymentReview.SubTotal.FormatCurrency();
                TaxesLineSubItemView.LineSubItemPriceTextView.Text = ViewModel.PaymentReview.Taxes.FormatCurrency();
                TotalLineItemView.LineItemPriceTextView.Text = ViewModel.PaymentReview.TotalCost.FormatCurrency();

                AccountNameTextView.Text = ViewModel.PaymentReview.Account.AccountName;

                // The date pattern is the device culture's short form; a missing service date
                // leaves the text null.
                string dateFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                NextPhysicalServiceDateTextView.Text = ViewModel.PaymentReview.Account.NextPhysicalServiceDate?.ToString(dateFormat);

                // The service date rows are shown only for the MagneticStrip, RFID and MobileFob
                // device types; every other type hides them.
                if (ViewModel.PaymentReview.Account.DeviceType == DeviceType.MagneticStrip ||
                    ViewModel.PaymentReview.Account.DeviceType == DeviceType.RFID ||
                    ViewModel.PaymentReview.Account.DeviceType == DeviceType.MobileFob)
                {
                    NextPhysicalServiceDateDescriptionTextView.Visibility = ViewStates.Visible;
                    NextPhysicalServiceDateTextView.Visibility = ViewStates.Visible;

                }
                else
                {
                    NextPhysicalServiceDateDescriptionTextView.Visibility = ViewStates.Gone;
                    NextPhysicalServiceDateTextView.Visibility = ViewStates.Gone;
                }

                

                if(ViewModel.PaymentReview.ShouldSetupAutoPay)
                {
                    AutoPayDetailsLayout.Visibility = ViewStates.Visible;
                    AutoPayAmountLineItemView.LineItemPriceTextView.Text = ViewModel.PaymentReview.AutomaticPaymentItem.PriceDisplay;
                    // Frequency is the numeral and the interval joined by a space, such as a
                    // numeral of 2 followed by its interval.
                    AutoPayFrequencyLineItemView.LineItemPriceTextView.Text = $"{ViewModel.PaymentReview.AutomaticPaymentItem.TimeNumeral} " + $"{ViewModel.PaymentReview.AutomaticPaymentItem.TimeInterval}";
                    // The start date comes from the view model and is awaited; a null result
                    // leaves the row blank.
                    AutoPayStartDateLineItemView.LineItemPriceTextView.Text = (await ViewModel.CalculateNextAutoPayDate())?.ToString(dateFormat);
                }
                else
                {
                    AutoPayDetailsLayout.Visibility = ViewStates.Gone;
                }

                // A total of zero or less hides the whole payment section, because there is
                // nothing to charge.
                PaymentDetailsLayout.Visibility = ViewModel.PaymentReview.TotalCost <= 0 ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            AddPaymentMethodButton.OnClick(this, (sender, e) =>
            {
                // Setting the flag opens the form through its binding; returning the spinner to
                // position 0 raises a spinner selection that also clears SelectedPaymentMethod.
                ViewModel.AddingPaymentMethod = true;
                PaymentMethodSpinner.SetSelection(0);
            });

            CompletePaymentButton.OnClick(this, (sender, e) =>
            {

                // Nothing is sent unless the view model reports valid input.
                if (!ViewModel.IsValid())
                    return;

                // The payment task is started but not awaited, so the click handler returns right
                // away.
                ViewModel.InitiatePayment().ConfigureAwait(false);

            });

            PaymentMethodSpinner.OnItemSelected(this, SpinnerItemSelected);
        }

        /// <summary>
        /// Sets the fixed labels from Domain.Resource; it runs from SetupUI after injection,
        /// because the views are null before then.
        /// </summary>
        private void Localize()
        {
            TitleTextView.Text = Domain.Resource.PaymentReview;
            ReviewOrderHeaderTextView.Text = Domain.Resource.ReviewOrderDetails;
            SubTotalLineSubItemView.LineSubItemDescriptionTextView.Text = Domain.Resource.SubTotal;
            TaxesLineSubItemView.LineSubItemDescriptionTextView.Text = Domain.Resource.Tax;
            TotalLineItemView.LineItemDescriptionTextView.Text = Domain.Resource.TotalDue;
            PaymentDetailsHeaderTextView.Text = Domain.Resource.PaymentDetails;
            UseBalanceTextView.Text = Domain.Resource.UseCustomerCredit;
            AddPaymentMethodButton.Text = Domain.Resource.AddNewCard;
            CompletePaymentButton.Text = Domain.Resource.CompletePurchase;
            AutoPayDetailsHeaderTextView.Text = Domain.Resource.AutomaticPaymentDetails;
            AutoPayAmountLineItemView.LineItemDescriptionTextView.Text = Domain.Resource.PaymentAmount;
            AutoPayFrequencyLineItemView.LineItemDescriptionTextView.Text = Domain.Resource.PaymentFrequency;
            AutoPayStartDateLineItemView.LineItemDescriptionTextView.Text = Domain.Resource.PaymentStartDate;
            NextPhysicalServiceDateDescriptionTextView.Text = Domain.Resource.NextPhysicalServiceDate;
        }

        private void SpinnerItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Position 0 is the placeholder, so spinner position p maps to PaymentMethods[p - 1]:
            // position 2 selects the second method, and position 0 clears the selection.
            int index = e.Position - 1; // account for custom selection
            if (sender == PaymentMethodSpinner)
                ViewModel.SelectedPaymentMethod = e.Position != 0 ? ViewModel.PaymentMethods.ElementAt(index) : null;
        }
    }
}
