/*
 * Drives the automatic-payment setup screen. SetupUI inflates the layout, fills the view
 * properties with Cheeseknife, localizes the labels and initializes the embedded card form.
 * SetupBindings ties AutoPayVM properties to handlers that rebuild the spinners and the
 * time-extension list and switch the layout between select-account, active and inactive states.
 * SetupEventHandlers sends spinner picks and button taps back into the view model, and those
 * changes then return through the bindings. Both spinners put a placeholder at position 0, so a
 * spinner position is always one more than the matching list index.
 */
using System;
using System.Linq;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Domain.Models;
using Domain.Properties;
using Domain.ViewModels;
using Droid.App.Activities.Payment;
using Droid.App.SharedViews;
using Droid.VelsaVio.Controls;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Mobile.Shared.Domain.Resources;
using Droid.VelsaVio;
using Mobile.Shared.Domain.ViewModels;

namespace Droid.App.Activities.AutoPay
{
    public class AutoPayFragment : BaseFragment
    {
        /// <summary>
        /// Root of the inflated layout; SetupUI hands it back to the base class as the fragment's
        /// view.
        /// </summary>
        ViewGroup _view;

        [InjectView(Resource.Id.auto_pay_title_textview)]
        TextView TitleTextView { get; set; }

        [InjectView(Resource.Id.auto_pay_spinner_spinnerformfieldview_accountview)]
        Spinner AccountSpinner { get; set; }

        [InjectView(Resource.Id.autopay_active_text_view)]
        TextView AutoPayActiveTextView { get; set; }

        [InjectView(Resource.Id.autopay_options_header_text_view)]
        TextView AutoPayOptionsHeaderTextView { get; set; }

        [InjectView(Resource.Id.auto_pay_description_textview)]
        TextView AutoPayDescriptionTextView { get; set; }

        [InjectView(Resource.Id.auto_pay_terms_description_textview)]
        TextView AutoPayTermsDescriptionTextView { get; set; }

        [InjectView(Resource.Id.autopay_view_terms_button)]
        Button AutoPayViewTermsButton { get; set; }

        [InjectView(Resource.Id.auto_pay_spinner_spinnerformfieldview_paymentmethodview)]
        SpinnerFormFieldView PaymentMethodSpinner { get; set; }

        [InjectView(Resource.Id.auto_pay_purchaseitem_recyclerview)]
        RecyclerView TimeExtensionOptionsRecyclerView { get; set; }

        [InjectView(Resource.Id.auto_pay_nextpaymentdate_description_textview)]
        TextView NextPaymentDateDescriptionTextView { get; set; }

        [InjectView(Resource.Id.auto_pay_nextpaymentdate_textview)]
        TextView NextPaymentDateTextView { get; set; }

        [InjectView(Resource.Id.auto_pay_nextpaymentdue_description_textview)]
        TextView NextPaymentDueDateDescriptionTextView { get; set; }

        [InjectView(Resource.Id.autopay_next_payment_due_text_view)]
        TextView NextPaymentDueDateTextView { get; set; }

        [InjectView(Resource.Id.autopay_payment_method_view)]
        PaymentMethodView PaymentMethodView { get; set; }

        [InjectView(Resource.Id.auto_pay_activate_button)]
        Button ActivateAutoPayButton { get; set; }

        [InjectView(Resource.Id.auto_pay_add_new_card)]
        Button AddNewCardButton { get; set; }

        [InjectView(Resource.Id.auto_pay_active_header_layout)]
        LinearLayout AutoPayActiveHeaderLayout { get; set; }

        [InjectView(Resource.Id.auto_pay_inactive_header_layout)]
        LinearLayout AutoPayInactiveHeaderLayout { get; set; }

        [InjectView(Resource.Id.auto_pay_account_ineligible_textview)]
        TextView AutoPayAccountIneligibleTextView { get; set; }

        [InjectView(Resource.Id.auto_pay_past_due_textview)]
        TextView AutoPayOverdueTextView { get; set; }

        [InjectView(Resource.Id.autopay_inactive_text_view)]
        TextView AutoPayInActiveTextView { get; set; }

        [InjectView(Resource.Id.auto_pay_update_button)]
        Button UpdateAutoPayButton { get; set; }

        [InjectView(Resource.Id.autopay_disabled_overlay_view)]
        View AutoPayDisabledOverlayView { get; set; }

        [InjectView(Resource.Id.auto_pay_stopautopay_button)]
        Button StopAutoPayButton { get; set; }

        [InjectView(Resource.Id.auto_pay_notimeextensions_textview)]
        TextView NoTimeExtensionsTextView { get; set; }

        [InjectView(Resource.Id.autopay_payment_layout)]
        LinearLayout PaymentLayout { get; set; }

        /// <summary>
        /// Hides the base property with a typed view; the explicit cast throws InvalidCastException
        /// if the base holds any other view model type.
        /// </summary>
        public new AutoPayVM ViewModel
        {
            get => (AutoPayVM)base.ViewModel;
            set => base.ViewModel = value;
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_autopay, null);

            // Must run before anything touches the injected properties, because until now they are
            // all null.
            Cheeseknife.Inject(this, _view);

            // RecyclerView displays nothing without a layout manager; LinearLayoutManager gives a
            // vertical list.
            TimeExtensionOptionsRecyclerView.SetLayoutManager(new LinearLayoutManager(Activity));

            // The embedded card form shares this fragment's view model, and its own save button is
            // hidden here.
            PaymentMethodView.Initialize(ViewModel);
            PaymentMethodView.SaveCardButton.Visibility = ViewStates.Gone;

            Localize();

            return _view;
        }

        private void Localize()
        {
            TitleTextView.Text = Domain.Resource.AutomaticPaymentSetup;
            AutoPayOptionsHeaderTextView.Text = Domain.Resource.AutopaymentOptions;
            AutoPayDescriptionTextView.Text = Domain.Resource.ToActivateAutopaySelectFreq;
            AutoPayTermsDescriptionTextView.Text = Domain.Resource.ByEnablingAutopay;
            AutoPayViewTermsButton.Text = Domain.Resource.TermsConditions;
            ActivateAutoPayButton.Text = Domain.Resource.ActivateAutopay;
            AutoPayInActiveTextView.Text = Domain.Resource.AutomaticPaymentsAreInactive;
            NextPaymentDateDescriptionTextView.Text = Domain.Resource.NextAutomaticPayment;
            NextPaymentDueDateDescriptionTextView.Text = Domain.Resource.NextPaymentDueDate;
            StopAutoPayButton.Text = Domain.Resource.StopAutomaticPayments;
            AutoPayAccountIneligibleTextView.Text = Domain.Resource.AccountNotEligibleForAutopay;
            AutoPayOverdueTextView.Text = Domain.Resource.AccountPastDueWarning;
            // The placeholder prompt set here matches the entry OnPaymentMethodsUpdated inserts at
            // position 0.
            PaymentMethodSpinner.Initialize(Domain.Resource.SelectAPaymentMethod, null);
            NoTimeExtensionsTextView.Text = Domain.Resource.NoTimeExtensions;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            // Both spinners share one handler, which tells them apart by comparing the sender.
            AccountSpinner.OnItemSelected(this, SpinnerItemSelected);
            PaymentMethodSpinner.FormField.OnItemSelected(this, SpinnerItemSelected);

            AutoPayViewTermsButton.OnClick(this, (sender, e) =>
            {
                ViewModel.ShowTermsAndConditions();
            });

            StopAutoPayButton.OnClick(this, async (sender, e) =>
            {
                await ViewModel.StopAutoPay();
            });

            UpdateAutoPayButton.OnClick(this, async (sender, e) =>
            {
                await ViewModel.UpdateAutoPay();
            });

            // Activate and Update run the same view-model call; the SetViewsFor methods never show
            // both buttons at once.
            ActivateAutoPayButton.OnClick(this, async (sender, e) =>
            {
                await ViewModel.UpdateAutoPay();
            });

            AddNewCardButton.OnClick(this, (sender, args) =>
            {
                // The IsAddNewCard binding reacts to this by showing the card form and hiding this
                // button.
                ViewModel.IsAddNewCard = true;
            });
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            SetBinding(() => ViewModel.SelectedAccount, OnSelectedAccountUpdated);
            SetBinding(() => ViewModel.PaymentMethods, OnPaymentMethodsUpdated);
            SetBinding(() => ViewModel.PurchaseItems, OnTimeExtensionsUpdated);
            SetBinding(() => ViewModel.AccountSummaries, OnAccountSummariesUpdated);
            // Keeps the spinner position in step when the view model changes the chosen method
            // itself.
            SetBinding(() => ViewModel.SelectedPaymentMethod.Value, OnSelectedPaymentMethodValueUpdated);

            // show the validation error text view only while the selected payment method is invalid
            SetBinding(() => ViewModel.SelectedPaymentMethod.IsValid, () =>
            {
                PaymentMethodSpinner.FormFieldErrorTextView.Visibility = ViewModel.SelectedPaymentMethod.IsValid ? ViewStates.Gone : ViewStates.Visible;
            });

            SetBinding(() => ViewModel.EnrolledOrEligible, OnEnrolledOrEligibleUpdated);
            SetBinding(() => ViewModel.IsAddNewCard, () =>
            {
                PaymentMethodView.Visibility = ViewModel.IsAddNewCard ? ViewStates.Visible : ViewStates.Gone;
                AddNewCardButton.Visibility = ViewModel.IsAddNewCard ? ViewStates.Gone : ViewStates.Visible;
            });

            SetBinding(() => ViewModel.SelectedEnrollment, OnSelectedEnrollmentUpdated);

            // A new selected item rebuilds the whole list so the adapter is created with the new
            // preselected index.
            SetBinding(() => ViewModel.SelectedPurchaseItem, OnTimeExtensionsUpdated);

            // Enabled state and background colour are set together, because a disabled button
            // keeps its colour unless it is repainted.
            SetBinding(() => ViewModel.SubmitEnabled, () =>
            {
                ActivateAutoPayButton.Enabled = ViewModel.SubmitEnabled;
                ActivateAutoPayButton.SetBackgroundColor(ViewModel.SubmitEnabled ? Theme.ENABLED_BUTTON_COLOR.ToDroidColor() : Theme.DISABLED_BUTTON_COLOR.ToDroidColor());

                UpdateAutoPayButton.Enabled = ViewModel.SubmitEnabled;
                UpdateAutoPayButton.SetBackgroundColor(ViewModel.SubmitEnabled ? Theme.ENABLED_BUTTON_COLOR.ToDroidColor() : Theme.DISABLED_BUTTON_COLOR.ToDroidColor());
            });
        }

        private void OnSelectedEnrollmentUpdated()
        {
            if (ViewModel.SelectedEnrollment != null)
            {
                // Uses the current culture's short date pattern, so en-US shows a date as
                // M/d/yyyy; a missing scheduled date shows the NA text.
                var format = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                NextPaymentDateTextView.Text = ViewModel.SelectedEnrollment.NextScheduledPayment?.ToString(format) ?? Domain.Resource.NA;
            }
            else
            {
                NextPaymentDateTextView.Text = Domain.Resource.NA;
            }
        }

        private void OnEnrolledOrEligibleUpdated()
        {
            // The overlay covers the form whenever the account is neither enrolled nor eligible.
            // The ineligible message needs a selected account as well, so it stays hidden while
            // nothing is chosen.
            AutoPayDisabledOverlayView.Visibility = ViewModel.EnrolledOrEligible ? ViewStates.Gone : ViewStates.Visible;
            AutoPayAccountIneligibleTextView.Visibility = ViewModel.SelectedAccount == null ? ViewStates.Gone : ViewModel.EnrolledOrEligible ? ViewStates.Gone : ViewStates.Visible;

            // With no account selected, the past-due warning keeps whatever visibility it had
            // before.
            if (ViewModel.SelectedAccount != null)
            {
                AutoPayOverdueTextView.Visibility = ViewModel.SelectedAccount.HasUnpaidBalance ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        private void OnSelectedPaymentMethodValueUpdated()
        {
            if (ViewModel.SelectedPaymentMethod.Value != null)
            {
                // Adds one for the placeholder, so the method at list index 2 becomes spinner
                // position 3. A value missing from the list gives IndexOf -1 and lands on the
                // placeholder.
                PaymentMethodSpinner.FormField.SetSelection(ViewModel.PaymentMethods.ToList().IndexOf(ViewModel.SelectedPaymentMethod.Value) + 1);
            }
            else
            {
                PaymentMethodSpinner.FormField.SetSelection(0);
            }
        }

        private void OnAccountSummariesUpdated()
        {
            if (ViewModel.AccountSummaries != null)
            {
                // The account names are listed in AccountSummaries order, and SpinnerItemSelected
                // relies on that order when it maps a position back to an account.
                var accounts = ViewModel.AccountSummaries.Select(a => a.AccountName).ToList();
                accounts.Insert(0, Domain.Resource.SelectAccount);

                // A fresh adapter replaces every entry, so stale accounts from an earlier list
                // never stay in the spinner.
                var arrayAdapter = new ArrayAdapter<string>(Context, Resource.Layout.spinner_item, accounts);
                AccountSpinner.Adapter = arrayAdapter;
                arrayAdapter.NotifyDataSetChanged();
            }
        }

        private void OnSelectedAccountUpdated()
        {
            // There are three layouts: enrolled or eligible shows the active state, no account
            // shows the select prompt, and any other account shows the inactive state.
            if (ViewModel.EnrolledOrEligible)
            {
                SetViewsForAutoPayActive();

                var format = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                NextPaymentDueDateTextView.Text = ViewModel.SelectedAccount.NextPaymentDueDate?.ToString(format) ?? Domain.Resource.NA;

                // FindIndex plus one skips the placeholder; an account not in the summaries gives
                // -1 and selects the placeholder.
                AccountSpinner.SetSelection(ViewModel.AccountSummaries.FindIndex(a => a.AccountId == ViewModel.SelectedAccount.AccountId) + 1);
            }
            else if (ViewModel.SelectedAccount == null)
            {
                SetViewsForSelectAnAccount();
            }
            else
            {
                SetViewsForAutoPayInactive();
            }
        }

        private void SetViewsForAutoPayActive()
        {
            AutoPayActiveTextView.Text = Domain.Resource.AutomaticPaymentsAreActive;

            // Even in the active layout, the header follows OnAutopay, so an eligible but
            // unenrolled account sees the inactive header with the Update button.
            if (ViewModel.SelectedAccount.OnAutopay)
            {
                AutoPayActiveHeaderLayout.Visibility = ViewStates.Visible;
                AutoPayInactiveHeaderLayout.Visibility = ViewStates.Gone;
            }
            else
            {
                AutoPayActiveHeaderLayout.Visibility = ViewStates.Gone;
                AutoPayInactiveHeaderLayout.Visibility = ViewStates.Visible;
            }

            ActivateAutoPayButton.Visibility = ViewStates.Gone;
            UpdateAutoPayButton.Visibility = ViewStates.Visible;
        }

        private void SetViewsForSelectAnAccount()
        {
            // Hides both headers and both action buttons, so neither activate nor update can be
            // tapped without an account.
            AutoPayActiveHeaderLayout.Visibility = ViewStates.Gone;
            AutoPayInactiveHeaderLayout.Visibility = ViewStates.Gone;
            ActivateAutoPayButton.Visibility = ViewStates.Gone;
            ActivateAutoPayButton.Visibility = ViewStates.Gone;
            UpdateAutoPayButton.Visibility = ViewStates.Gone;
            NextPaymentDueDateTextView.Text = Domain.Resource.NA;
        }

        private void SetViewsForAutoPayInactive()
        {
            AutoPayActiveTextView.Text = Domain.Resource.AutomaticPaymentsAreInactive;

            AutoPayActiveHeaderLayout.Visibility = ViewStates.Gone;
            AutoPayInactiveHeaderLayout.Visibility = ViewStates.Visible;
            ActivateAutoPayButton.Visibility = ViewStates.Visible;

            // An account with an unpaid balance keeps the inactive header but loses the Activate
            // button.
            if (ViewModel.SelectedAccount != null && ViewModel.SelectedAccount.HasUnpaidBalance)
            {
                ActivateAutoPayButton.Visibility = ViewStates.Gone;
            }

            UpdateAutoPayButton.Visibility = ViewStates.Gone;
            NextPaymentDueDateTextView.Text = Domain.Resource.NA;
        }

        private void OnPaymentMethodsUpdated()
        {
            if (ViewModel.PaymentMethods != null)
            {
                // The placeholder goes first here too, which is why SpinnerItemSelected subtracts
                // one before indexing PaymentMethods.
                var methods = ViewModel.PaymentMethods.Select(pm => pm.DisplayName).ToList();
                methods.Insert(0, Domain.Resource.SelectAPaymentMethod);

                var arrayAdapter = new ArrayAdapter<string>(Context, Resource.Layout.spinner_item, methods);
                PaymentMethodSpinner.FormField.Adapter = arrayAdapter;
                arrayAdapter.NotifyDataSetChanged();
            }
        }

        private void OnTimeExtensionsUpdated()
        {
            // A null or empty list hides the list and the payment section and shows the
            // no-extensions message in their place.
            if (ViewModel.PurchaseItems != null && ViewModel.PurchaseItems.Any())
            {
                TimeExtensionOptionsRecyclerView.Visibility = ViewStates.Visible;
                NoTimeExtensionsTextView.Visibility = ViewStates.Gone;
                PaymentLayout.Visibility = ViewStates.Visible;

                // Without an enrollment the first item is preselected. With one, the adapter gets
                // the index of SelectedPurchaseItem, which IndexOf returns as -1 when the item is
                // absent.
                int selectedIndex = 0;

                if (ViewModel.SelectedEnrollment != null)
                {
                    selectedIndex = ViewModel.PurchaseItems.IndexOf(ViewModel.SelectedPurchaseItem);
                }

                // Each update builds a new adapter over the current items and swaps it in rather
                // than changing the old one.
                var adapter = new TimeExtensionAdapter(ViewModel.PurchaseItems, selectedIndex);
                TimeExtensionOptionsRecyclerView.SetAdapter(adapter);
                TimeExtensionOptionsRecyclerView.Invalidate();

                // Removing before adding keeps ExtensionItemSelected attached to this adapter only
                // once.
                adapter.ItemClick -= ExtensionItemSelected;
                adapter.ItemClick += ExtensionItemSelected;
            }
            else
            {
                TimeExtensionOptionsRecyclerView.Visibility = ViewStates.Gone;
                NoTimeExtensionsTextView.Visibility = ViewStates.Visible;
                PaymentLayout.Visibility = ViewStates.Gone;
            }
        }

        private void ExtensionItemSelected(object sender, int position)
        {
            // The list has no placeholder row, so the position indexes PurchaseItems directly.
            ViewModel.SelectedPurchaseItem = ViewModel.PurchaseItems[position];
        }

        private async void SpinnerItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Position 0 is the placeholder, so position 2 maps to element 1 of the backing list.
            var selectedIndex = e.Position - 1;

            if (sender == AccountSpinner)
            {
                // Picking the placeholder clears the account, which the bindings show as the
                // select-account layout.
                ViewModel.SelectedAccount = e.Position != 0 ? ViewModel.AccountSummaries.ElementAt(selectedIndex) : null;

                if (ViewModel.SelectedAccount != null)
                {
                    // Status and items are loaded only for a real account; if loading fails, the
                    // screen falls back to the select-account layout.
                    bool success = await ViewModel.LoadStatusAndItems();

                    if (!success)
                    {
                        SetViewsForSelectAnAccount();
                    }
                }
            }
            else if (sender == PaymentMethodSpinner.FormField)
            {
                if (e.Position == 0)
                {
                    // The placeholder clears the method, and the IsValid binding can then show the
                    // error text.
                    ViewModel.SelectedPaymentMethod.Value = null;
                }
                else
                {
                    ViewModel.SelectedPaymentMethod.Value = ViewModel.PaymentMethods.ElementAt(selectedIndex);
                    // Choosing a saved method hides the new-card form and brings back the add-card
                    // button through the IsAddNewCard binding.
                    ViewModel.IsAddNewCard = false;
                }
            }
        }
    }
}
