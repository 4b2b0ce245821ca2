/*
 * Drives an account payment screen by mapping a payment view model onto a scrolling form with
 * sections for balance due, time extensions, autopay, unlock codes, violation lockout reset and a
 * breath check device purchase. SetupUI inflates the layout, injects the view properties and fills
 * static texts; the bindings and click handlers use those injected views, so SetupUI has to run
 * before them. Picking an account in the spinner sets SelectedAccount, whose binding resets the
 * unlock code and autopay choices, sets section visibility and asks the view model to load that
 * account's data and items. When the item lists, payment amount error or selections change, their
 * bindings rebuild the list adapters and spinners or toggle sections and option styles. Screen
 * state is kept in the view model; this class only keeps the root view and the two list adapters.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Droid.App.Activities.Payment;
using System;
using System.Linq;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Domain.Models;
using Infrastructure.Enums;
using Mobile.Shared.VelsaVio.Helpers;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Controls;
using AndroidX.Core.Widget;
using Droid.VelsaVio.Helpers;
using Domain.ViewModels;
using Domain.Properties;
using Domain.Utils;
using System.Linq.Expressions;
using Size = Android.Util.Size;

using Android.Util;

namespace Droid.App.Activities.Payment
{
	/// <summary>
	/// Apart from the root view and the two adapters, every decision here reads the view model, so
	/// changing what a section shows usually means changing a view model property and its binding.
	/// </summary>
	public class MakePaymentFragment : BaseFragment
	{
		/// <summary>
		/// Kept after SetupUI so the option-styling methods can reach a Context for loading
		/// drawables.
		/// </summary>
		private ViewGroup _view;
		/// <summary>
		/// Replaced with a new instance each time ExtensionPurchaseItems changes to a non-null
		/// list; click positions index into that same list.
		/// </summary>
		private TimeExtensionAdapter timeExtensionAdapter;
		/// <summary>
		/// Replaced with a new instance each time AutopayPurchaseItems changes to a non-null list;
		/// click positions index into that same list.
		/// </summary>
		private TimeExtensionAdapter autopayExtensionAdapter;
		/// <summary>
		/// These view properties are filled by Cheeseknife.Inject in SetupUI and are null until
		/// then.
		/// </summary>
		[InjectView(Resource.Id.no_elligible_accounts_layout)] private LinearLayout NoElligibleAccountsLayout { get; set; }
		[InjectView(Resource.Id.no_elligible_accounts_text_view)] private TextView NoElligibleAccountsTextView { get; set; }
		[InjectView(Resource.Id.make_payment_scroll_view)] private NestedScrollView ScrollView { get; set; }
		[InjectView(Resource.Id.title_text_view)] private TextView TitleTextView { get; set; }
		[InjectView(Resource.Id.account_form_field)] private SpinnerFormFieldView AccountFormField { get; set; }
		[InjectView(Resource.Id.next_payment_due_desc_text_view)] private TextView NextPaymentDueDescTextView { get; set; }
		[InjectView(Resource.Id.next_payment_due_text_view)] private TextView NextPaymentDueTextView { get; set; }
		[InjectView(Resource.Id.last_payment_layout)] private LinearLayout LastPaymentInfoView { get; set; }
		[InjectView(Resource.Id.last_payment_amount_desc_text_view)] private TextView LastPaymentAmountDescTextView { get; set; }
		[InjectView(Resource.Id.last_payment_amount_text_view)] private TextView LastPaymentAmountTextView { get; set; }
		[InjectView(Resource.Id.next_service_date_desc_text_view)] private TextView NextServiceDateDescTextView { get; set; }
		[InjectView(Resource.Id.next_service_date_text_view)] private TextView NextServiceDateTextView { get; set; }
		[InjectView(Resource.Id.account_balance_header_layout)] private LinearLayout AccountBalanceHeaderLayout { get; set; }
		[InjectView(Resource.Id.account_balance_header_text_view)] private TextView AccountBalanceHeaderTextView { get; set; }
		[InjectView(Resource.Id.balance_due_layout)] private LinearLayout BalanceDueLayout { get; set; }
		[InjectView(Resource.Id.alert_image_view)] private ImageView AlertImageView { get; set; }
		[InjectView(Resource.Id.account_balance_title_text_view)] private TextView AccountBalanceTitleTextView { get; set; }
		[InjectView(Resource.Id.account_balance_text_view)] private TextView AccountBalanceTextView { get; set; }
		[InjectView(Resource.Id.account_balance_info_text_view)] private TextView AccountBalanceInfoTextView { get; set; }
		[InjectView(Resource.Id.payment_amount_form_field)] private EditTextFormFieldView PaymentAmountFormField { get; set; }
		[InjectView(Resource.Id.activate_account_alert_header_layout)] private LinearLayout ActivateAccountAlertHeaderLayout { get; set; }
		[InjectView(Resource.Id.activate_account_alert_header_text_view)] private TextView ActivateAccountAlertHeaderText { get; set; }
		[InjectView(Resource.Id.activate_account_alert_layout)] private LinearLayout ActivateAccountAlertLayout { get; set; }
		[InjectView(Resource.Id.tvActivateAccountAlertDisclaimer)] private TextView ActivateAccountAlertText { get; set; }
		[InjectView(Resource.Id.activate_account_alert_sub_text_view)] private TextView ActivateAccountAlertSubText { get; set; }
		[InjectView(Resource.Id.make_payment_title_layout)] private LinearLayout MakePaymentHeaderLayout { get; set; }
		[InjectView(Resource.Id.make_payment_title_text_view)] private TextView MakePaymentHeaderTextView { get; set; }
		[InjectView(Resource.Id.make_payment_content_layout)] private LinearLayout MakePaymentContentLayout { get; set; }
		[InjectView(Resource.Id.make_payment_unavailable_header_text_view)] private TextView MakePaymentUnavailableHeaderTextView { get; set; }
		[InjectView(Resource.Id.make_payment_instructions_text_view)] private TextView MakePaymentInstructionsTextView { get; set; }
		[InjectView(Resource.Id.time_extension_options_recycler_view)] private RecyclerView TimeExtensionOptionsRecyclerView { get; set; }
		[InjectView(Resource.Id.autopay_header_layout)] private LinearLayout AutopayHeaderLayout { get; set; }
		[InjectView(Resource.Id.autopay_header_text_view)] private TextView AutopayHeaderTextView { get; set; }
		[InjectView(Resource.Id.autopay_unavailable_header_text_view)] private TextView AutopayUnavailableHeaderTextView { get; set; }
		[InjectView(Resource.Id.autopay_content_layout)] private LinearLayout AutopayContentLayout { get; set; }
		[InjectView(Resource.Id.autopay_instructions_text_view)] private TextView AutopayInstructionsTextView { get; set; }
		[InjectView(Resource.Id.terms_and_conditions_button)] private Button TermsAndConditionsButton { get; set; }
		[InjectView(Resource.Id.sign_up_for_autopay_check_box)] private CheckBox SignUpForAutopayCheckBox { get; set; }
		[InjectView(Resource.Id.autopay_options_recycler_view)] private RecyclerView AutopayOptionsRecyclerView { get; set; }
		[InjectView(Resource.Id.purchase_breathcheck_device_header_layout)] private LinearLayout PurchaseBreathCheckDeviceHeaderLayout { get; set; }
		[InjectView(Resource.Id.purchase_breathcheck_device_header_text_view)] private TextView PurchaseBreathCheckDeviceHeaderTextView { get; set; }
		[InjectView(Resource.Id.purchase_breathcheck_device_layout)] private LinearLayout PurchaseBreathCheckDeviceLayout { get; set; }
		[InjectView(Resource.Id.purchase_breathcheck_device_instruction_text_view)] private TextView PurchaseBreathCheckDeviceInstructionTextView { get; set; }
		[InjectView(Resource.Id.purchase_breathcheck_device_checkbox)] private CheckBox PurchaseBreathCheckDeviceCheckbox { get; set; }
		[InjectView(Resource.Id.unlock_code_header_layout)] private LinearLayout UnlockCodeHeaderLayout { get; set; }
		[InjectView(Resource.Id.unlock_code_header_text_view)] private TextView UnlockCodeHeaderTextView { get; set; }
		[InjectView(Resource.Id.unlock_code_unavailable_header_text_view)] private TextView UnlockCodeUnavailableHeaderTextView { get; set; }
		[InjectView(Resource.Id.unlock_code_content_layout)] private LinearLayout UnlockCodeContentLayout { get; set; }
		[InjectView(Resource.Id.yes_unlock_code_layout)] private LinearLayout YesUnlockCodeView { get; set; }
		[InjectView(Resource.Id.no_unlock_code_layout)] private LinearLayout NoUnlockCodeView { get; set; }
		[InjectView(Resource.Id.yes_unlock_code_text_view)] private TextView YesUnlockCodeTextView { get; set; }
		[InjectView(Resource.Id.no_unlock_code_text_view)] private TextView NoUnlockCodeTextView { get; set; }
		[InjectView(Resource.Id.yes_no_unlock_code_needed_layout)] private LinearLayout YesNoUnlockCodeNeededLayout { get; set; }
		[InjectView(Resource.Id.unlock_code_ineligible_text_view)] private TextView UnlockCodeInelligibleTextView { get; set; }
		[InjectView(Resource.Id.unlock_code_needed_options_layout)] private LinearLayout UnlockCodeNeededLayout { get; set; }
		[InjectView(Resource.Id.lockout_code_instruction_title_text_view)] private TextView LockoutCodeInstructionsTitleTextView { get; set; }
		[InjectView(Resource.Id.lockout_code_instructions_1_text_view)] private TextView LockoutCodeInstructionsOneTextView { get; set; }
		[InjectView(Resource.Id.lockout_code_instructions_2_text_view)] private TextView LockoutCodeInstructionsTwoTextView { get; set; }
		[InjectView(Resource.Id.lockout_code_instructions_3_text_view)] private TextView LockoutCodeInstructionsThreeTextView { get; set; }
		[InjectView(Resource.Id.lockout_code_instructions_4_text_view)] private TextView LockoutCodeInstructionsFourTextView { get; set; }
		[InjectView(Resource.Id.challenge_code_form_field)] private EditTextFormFieldView ChallengeCodeFormField { get; set; }
		[InjectView(Resource.Id.unlock_code_option_form_field)] private SpinnerFormFieldView UnlockCodeOptionFormField { get; set; }
		[InjectView(Resource.Id.violation_lockout_reset_title_layout)] private LinearLayout ViolationLockoutResetHeaderLayout { get; set; }
		[InjectView(Resource.Id.violation_lockout_reset_title_text_view)] private TextView ViolationLockoutResetHeaderTextView { get; set; }
		[InjectView(Resource.Id.violation_lockout_reset_unavailable_header_text_view)] private TextView ViolationLockoutResetUnavailableHeaderTextView { get; set; }
		[InjectView(Resource.Id.violation_lockout_reset_content_layout)] private LinearLayout ViolationLockoutResetContentLayout { get; set; }
		[InjectView(Resource.Id.violation_lockout_reset_description_text_view)] private TextView ViolationLockoutResetDescriptionTextView { get; set; }
		[InjectView(Resource.Id.violation_lockout_reset_yes_layout)] private LinearLayout ViolationLockoutResetYesView { get; set; }
		[InjectView(Resource.Id.violation_lockout_reset_yes_text_view)] private TextView ViolationLockoutResetYesTextView { get; set; }
		[InjectView(Resource.Id.violation_lockout_reset_amount_text_view)] private TextView ViolationLockoutResetAmountTextView { get; set; }
		[InjectView(Resource.Id.violation_lockout_reset_no_layout)] private LinearLayout ViolationLockoutResetNoView { get; set; }
		[InjectView(Resource.Id.violation_lockout_reset_no_text_view)] private TextView ViolationLockoutResetNoTextView { get; set; }
		[InjectView(Resource.Id.violation_lockout_reset_disabled_text_view)] private TextView ViolationLockoutResetDisabledTextView { get; set; }
		[InjectView(Resource.Id.review_order_details_button)] private Button ReviewOrderDetailsButton { get; set; }

		/// <summary>
		/// Casts the base view model, so assigning a view model of another type makes every later
		/// read throw InvalidCastException.
		/// </summary>
		public MakePaymentVM ViewModel { get => (MakePaymentVM)base.ViewModel; set => base.ViewModel = value; }
		
		/// <summary>
		/// Inflates and injects the views, sets their static texts, then gives both recycler views
		/// vertical linear layouts with nested scrolling off so they scroll with the enclosing
		/// NestedScrollView instead of on their own.
		/// </summary>
		protected override View SetupUI(LayoutInflater inflater)
		{
			_view = (ViewGroup)inflater.Inflate(Droid.App.Resource.Layout.fragment_make_payment, null);
			// Must run before Localize, which writes into the injected properties.
			Cheeseknife.Inject(this, _view);
			Localize();

			LinearLayoutManager layoutManager = new LinearLayoutManager(Activity);
			TimeExtensionOptionsRecyclerView.SetLayoutManager(layoutManager);
			TimeExtensionOptionsRecyclerView.NestedScrollingEnabled = false;

			LinearLayoutManager autopayLayoutManager = new LinearLayoutManager(Activity);
			AutopayOptionsRecyclerView.SetLayoutManager(autopayLayoutManager);
			AutopayOptionsRecyclerView.NestedScrollingEnabled = false;

			return _view;
		}

		/// <summary>
		/// Sets fixed labels and the starting placeholders, such as NA for dates, which the view
		/// model bindings overwrite once data arrives.
		/// </summary>
		private void Localize()
		{
			NoElligibleAccountsTextView.Text = Domain.Resource.NoAccountsForPayments;
			TitleTextView.Text = Domain.Resource.AccountPayments;
			AccountFormField.Initialize(Domain.Resource.SelectAccount);
			AccountBalanceHeaderTextView.Text = Domain.Resource.PayAccountBalance;
			AccountBalanceTitleTextView.Text = Domain.Resource.AccountBalanceDue;
			// No error text is given here; payment amount errors are shown by the
			// PaymentAmountError binding instead. The input types allow digits with a decimal
			// point.
			PaymentAmountFormField.Initialize(
				Domain.Resource.FullOrPartialPaymentAmount,
				null,
				Android.Text.InputTypes.ClassNumber,
				Android.Text.InputTypes.NumberFlagDecimal
			);
			NextPaymentDueDescTextView.Text = Domain.Resource.NextPaymentDue;
			NextPaymentDueTextView.Text = Domain.Resource.NA;
			LastPaymentAmountDescTextView.Text = Domain.Resource.LastPaymentReceived;
			// Starts as "no payments received", but the LastPaymentReceived binding writes NA, not
			// this text, whenever the view model value is null.
			LastPaymentAmountTextView.Text = Domain.Resource.NoPaymentsReceived;
			NextServiceDateDescTextView.Text = Domain.Resource.NextPhysicalServiceDate;
			NextServiceDateTextView.Text = Domain.Resource.NA;
			MakePaymentHeaderTextView.Text = Domain.Resource.MakeAPayment;
			MakePaymentUnavailableHeaderTextView.Text = Domain.Resource.UnavailableWithBalanceDue;
			ActivateAccountAlertHeaderText.Text = Domain.Resource.ActivateAcccount;
			ActivateAccountAlertText.Text = Domain.Resource.YourAccountIsReadyToBeActivated;
			ActivateAccountAlertSubText.Text = Domain.Resource.LromActivationDisclaimerMessage;
			UnlockCodeHeaderTextView.Text = Domain.Resource.UnlockCode;
			UnlockCodeUnavailableHeaderTextView.Text = Domain.Resource.UnavailableWithBalanceDue;
			AutopayHeaderTextView.Text = Domain.Resource.Autopay;
			AutopayUnavailableHeaderTextView.Text = Domain.Resource.UnavailableWithBalanceDue;
			AutopayInstructionsTextView.Text = Domain.Resource.SigningUpForAutoPay;
			TermsAndConditionsButton.Text = Domain.Resource.TermsConditions;
			SignUpForAutopayCheckBox.Text = Domain.Resource.YesIWantToSaveMonyWithAutoPay;
			// ToUpper follows the current culture's casing rules.
			ReviewOrderDetailsButton.Text = Domain.Resource.ReviewOrderDetails.ToUpper();
			YesUnlockCodeTextView.Text = Domain.Resource.YesImInLockout;
			NoUnlockCodeTextView.Text = Domain.Resource.NoImNotInLockout;
			LockoutCodeInstructionsTitleTextView.Text = Domain.Resource.ChallengeCodeInstructions;
			LockoutCodeInstructionsOneTextView.Text = Domain.Resource.ChallengeCodeInstruction1;
			LockoutCodeInstructionsTwoTextView.Text = Domain.Resource.ChallengeCodeInstruction2;
			LockoutCodeInstructionsThreeTextView.Text = Domain.Resource.ChallengeCodeInstruction3;
			LockoutCodeInstructionsFourTextView.Text = Domain.Resource.ChallengeCodeInstruction4;
			// Gets its error text here, and the error label's visibility is then driven by the
			// ChallengeCode validation bindings.
			ChallengeCodeFormField.Initialize(
				Domain.Resource.ChallengeCode,
				Domain.Resource.ChallengeCodeError,
				Android.Text.InputTypes.ClassText,
				Android.Text.InputTypes.TextFlagCapWords
			);
			UnlockCodeOptionFormField.Initialize(Domain.Resource.UnlockCodeTime);
			UnlockCodeInelligibleTextView.Text = Domain.Resource.NoUnlockCodes;
			ViolationLockoutResetHeaderTextView.Text = Domain.Resource.ViolationLockoutReset;
			ViolationLockoutResetUnavailableHeaderTextView.Text = Domain.Resource.UnavailableWithBalanceDue;
			ViolationLockoutResetDescriptionTextView.Text = Domain.Resource.ViolationLockoutResetDescription;
			ViolationLockoutResetYesTextView.Text = Domain.Resource.ViolationLockoutResetYes;
			ViolationLockoutResetNoTextView.Text = Domain.Resource.ViolationLockoutResetNo;
			PurchaseBreathCheckDeviceHeaderTextView.Text = Domain.Resource.PurchaseBreathCheckDevice;
			PurchaseBreathCheckDeviceInstructionTextView.Text = Domain.Resource.PurchaseBreathCheckInstruction;
			PurchaseBreathCheckDeviceCheckbox.Text = Domain.Resource.PurchaseBreathCheckDeviceChecked;
		}

		/// <summary>
		/// Every SetBinding pairs a view model property with a callback that updates the views;
		/// several callbacks call shared toggle methods, so the last one to run decides a section's
		/// visibility.
		/// </summary>
		protected override void SetupBindings()
		{
			base.SetupBindings();

			// The message is a pair: Item1 is the text and Item2 a shared color converted to an
			// Android color.
			SetBinding(() => ViewModel.MakePaymentInstructionsMessage, () => {
				MakePaymentInstructionsTextView.Text = ViewModel.MakePaymentInstructionsMessage.Item1;
				MakePaymentInstructionsTextView.SetTextColor(ViewModel.MakePaymentInstructionsMessage.Item2.ToDroidColor());
			});
			SetBinding(() => ViewModel.HasBeenLoaded, () => OnLoadedData());
			SetBinding(() => ViewModel.CodePurchaseItems, () => OnCodePurchaseItemsUpdated());
			SetBinding(() => ViewModel.NextPaymentDueDate, () => {
				// A null date falls back to NA, and so do the next two bindings.
				NextPaymentDueTextView.Text = ViewModel.NextPaymentDueDate ?? Domain.Resource.NA;
			});
			SetBinding(() => ViewModel.NextServiceDate, () => {
				NextServiceDateTextView.Text = ViewModel.NextServiceDate ?? Domain.Resource.NA;
			});
			SetBinding(() => ViewModel.LastPaymentReceived, () => {
				LastPaymentAmountTextView.Text = ViewModel.LastPaymentReceived ?? Domain.Resource.NA;
			});
			// The autopay header and content are shown or hidden together, following the
			// eligibility flag.
			SetBinding(() => ViewModel.IsEligibileForAutoPay, () => {
				if (ViewModel.IsEligibileForAutoPay)
				{
					AutopayHeaderLayout.Visibility = ViewStates.Visible;
					AutopayContentLayout.Visibility = ViewStates.Visible;
				}
				else
				{
					AutopayHeaderLayout.Visibility = ViewStates.Gone;
					AutopayContentLayout.Visibility = ViewStates.Gone;
				}
			});
			SetBinding(() => ViewModel.ExtensionPurchaseItems, () => OnExtensionPurchaseItemsUpdated());
			SetBinding(() => ViewModel.AutopayPurchaseItems, () => OnAutopayPurchaseItemsUpdated());
			// Choosing an account drives most of the screen; see OnSelectedAccountUpdated.
			SetBinding(() => ViewModel.SelectedAccount, () => OnSelectedAccountUpdated());
			SetBinding(() => ViewModel.UnlockCodeNeeded, () => UnlockCodeNeededOptionChosen());
			SetBinding(() => ViewModel.ViolationLockoutResetItem, () => OnViolationLockoutResetItemUpdated());
			SetBinding(() => ViewModel.SelectedViolationLockoutResetItem, () => ViolationLockoutResetOptionChosen());
			// The amount stays a string in both directions and is parsed only where a number is
			// needed.
			SetTwoWayBinding(() => PaymentAmountFormField.FormField.Text, () => ViewModel.PaymentAmount);
			BindValidatedProperty(() => ViewModel.ChallengeCode, () => ChallengeCodeFormField);
			SetBinding(() => ViewModel.ChallengeCode.IsValid, () => {
				ErrorLabelHelpers.HandleVisibility(ChallengeCodeFormField.FormFieldErrorTextView, ViewModel.ChallengeCode);
			});
			// Only a non-empty amount is validated here, so clearing the field does not call
			// ValidatePaymentAmount.
			SetBinding(() => ViewModel.PaymentAmount, () => {
				if (!String.IsNullOrEmpty(ViewModel.PaymentAmount))
				{
					ViewModel.ValidatePaymentAmount();
				}
			});
			SetOneWayBinding(() => ViewModel.PaymentAmountInfo, () => AccountBalanceInfoTextView.Text);
			// Re-runs the balance section because the payment amount field's visibility also
			// depends on HasBalancePurchaseItems; with no selected account the section is hidden.
			SetBinding(() => ViewModel.HasBalancePurchaseItems, () => {
				ToggleBalanceDueSection(ViewModel.SelectedAccount?.HasUnpaidBalance ?? false);
			});
			// A non-empty error hides the purchasable sections and shows their "unavailable"
			// headers. Clearing it shows them again and rebuilds the unlock code spinner, which
			// resets it to its prompt.
			SetBinding(() => ViewModel.PaymentAmountError, () => {
				if (!String.IsNullOrEmpty(ViewModel.PaymentAmountError))
				{
					PaymentAmountFormField.FormFieldErrorTextView.Text = ViewModel.PaymentAmountError;
					PaymentAmountFormField.FormFieldErrorTextView.Visibility = ViewStates.Visible;
					TogglePurchasableItemsSections(false);
				}
				else
				{
					PaymentAmountFormField.FormFieldErrorTextView.Visibility = ViewStates.Gone;
					TogglePurchasableItemsSections(true);
					ConfigureUnlockCodeSection(true);
				}
			});
			// The checkbox and ShouldSetupAutoPay mirror each other; setting ShouldSetupAutoPay
			// false from code also unchecks the box.
			SetTwoWayBinding(() => SignUpForAutopayCheckBox.Checked, () => ViewModel.ShouldSetupAutoPay);
			// Unchecking hides the autopay options and drops the chosen one. Checking does not
			// show the list here; only OnAutopayPurchaseItemsUpdated does that, when items exist.
			SetBinding(() => ViewModel.ShouldSetupAutoPay, () => {
				if (!ViewModel.ShouldSetupAutoPay)
				{
					AutopayOptionsRecyclerView.Visibility = ViewStates.Gone;
					ViewModel.SelectedAutopayOption = null;
				}
			});
			SetTwoWayBinding(() => PurchaseBreathCheckDeviceCheckbox.Checked, () => ViewModel.ShouldIncludePurchaseBreathCheckDevice);
		}

		/// <summary>
		/// A null list hides the options. A non-null list gets a fresh adapter; removing the
		/// handler before adding it keeps exactly one subscription on that adapter.
		/// </summary>
		private void OnAutopayPurchaseItemsUpdated()
		{
			if (ViewModel.AutopayPurchaseItems != null) { 
				AutopayOptionsRecyclerView.Visibility = ViewStates.Visible;
				autopayExtensionAdapter = new TimeExtensionAdapter(ViewModel.AutopayPurchaseItems, 0);
				AutopayOptionsRecyclerView.SetAdapter(autopayExtensionAdapter);
				AutopayOptionsRecyclerView.Invalidate();
				autopayExtensionAdapter.ItemClick -= OnAutopayItemClick;
				autopayExtensionAdapter.ItemClick += OnAutopayItemClick;
			}
			else
			{
				AutopayOptionsRecyclerView.Visibility = ViewStates.Gone;
			}
		}

		/// <summary>
		/// A null list leaves the previous adapter and its items in place, unlike the autopay list,
		/// which is hidden.
		/// </summary>
		private void OnExtensionPurchaseItemsUpdated()
		{
			if (ViewModel.ExtensionPurchaseItems != null)
			{
				timeExtensionAdapter = new TimeExtensionAdapter(ViewModel.ExtensionPurchaseItems, 0);
				TimeExtensionOptionsRecyclerView.SetAdapter(timeExtensionAdapter);
				TimeExtensionOptionsRecyclerView.Invalidate();
				timeExtensionAdapter.ItemClick -= OnExtensionItemClick;
				timeExtensionAdapter.ItemClick += OnExtensionItemClick;
			}
		}

		/// <summary>
		/// With no reset item both parts are hidden. With one, the header shows and the content
		/// shows only when CanPurchaseItems is true; a disabled item shows just its reason text in
		/// place of the description and Yes/No options.
		/// </summary>
		private void OnViolationLockoutResetItemUpdated()
		{
			if (ViewModel.ViolationLockoutResetItem != null)
			{
				ViolationLockoutResetHeaderLayout.Visibility = ViewStates.Visible;
				ViolationLockoutResetContentLayout.Visibility = ViewModel.CanPurchaseItems ? ViewStates.Visible : ViewStates.Gone;
				if (ViewModel.ViolationLockoutResetItem.Disabled)
				{
					ViolationLockoutResetDescriptionTextView.Visibility = ViewStates.Gone;
					ViolationLockoutResetNoView.Visibility = ViewStates.Gone;
					ViolationLockoutResetYesView.Visibility = ViewStates.Gone;

					ViolationLockoutResetDisabledTextView.Visibility = ViewStates.Visible;
					ViolationLockoutResetDisabledTextView.Text = ViewModel.ViolationLockoutResetItem.DisabledReason;
				}
				else 
				{
					ViolationLockoutResetDescriptionTextView.Visibility = ViewStates.Visible;
					ViolationLockoutResetNoView.Visibility = ViewStates.Visible;
					ViolationLockoutResetYesView.Visibility = ViewStates.Visible;

					// The price text is set only for an enabled item, so a disabled item leaves
					// any earlier price in place.
					ViolationLockoutResetAmountTextView.Text = ViewModel.ViolationLockoutResetItem.PriceDisplay;
					ViolationLockoutResetDisabledTextView.Visibility = ViewStates.Gone;
				}
			}
			else
			{
				ViolationLockoutResetHeaderLayout.Visibility = ViewStates.Gone;
				ViolationLockoutResetContentLayout.Visibility = ViewStates.Gone;
			}
		}

		/// <summary>
		/// A null code list hides the purchasable sections and the unlock code controls. A non-null
		/// list shows them only when the amount equals the full balance or the balance is negative;
		/// otherwise the current visibility is left as it is.
		/// </summary>
		private void OnCodePurchaseItemsUpdated()
		{
			if (ViewModel.CodePurchaseItems != null)
			{
				// An empty or unreadable payment amount counts as 0.00. The text is parsed with
				// decimal.TryParse, which follows the current culture's number format.
				decimal paymentAmount = String.IsNullOrEmpty(ViewModel.PaymentAmount) || !decimal.TryParse(ViewModel.PaymentAmount, out var parsedAmount) ? 0.00m : parsedAmount;
				// For a balance of 50.00, an amount of "50" parses to 50 and equals it, so the
				// sections open; "20" changes nothing; a balance of -5.00 opens them whatever the
				// amount.
				if (paymentAmount == ViewModel.SelectedAccount.AccountBalance || ViewModel.SelectedAccount.AccountBalance < decimal.Zero) {
					TogglePurchasableItemsSections(true);
					ConfigureUnlockCodeSection(true);
				}
			}
			else
			{
				TogglePurchasableItemsSections(false);
				ConfigureUnlockCodeSection(false);
			}
		}

		/// <summary>
		/// Runs on every account change and resets the screen for the new account before asking the
		/// view model to load its data; GetPaymentItems is called last, after the visibility
		/// defaults below are set.
		/// </summary>
		private void OnSelectedAccountUpdated()
		{
			if (ViewModel.SelectedAccount != null)
			{
				// Service date rows are hidden only for BreathScan devices.
				NextServiceDateDescTextView.Visibility = ViewModel.SelectedAccount.DeviceType == DeviceType.BreathScan ? ViewStates.Gone : ViewStates.Visible;
				NextServiceDateTextView.Visibility = ViewModel.SelectedAccount.DeviceType == DeviceType.BreathScan ? ViewStates.Gone : ViewStates.Visible;
				// An account that is not installed hides its payment due and last payment rows and
				// shows the activation alert instead; each pair is the opposite of the other.
				NextPaymentDueTextView.Visibility = !ViewModel.SelectedAccount.Installed ? ViewStates.Gone : ViewStates.Visible;
				NextPaymentDueDescTextView.Visibility = !ViewModel.SelectedAccount.Installed ? ViewStates.Gone : ViewStates.Visible;
				LastPaymentInfoView.Visibility = !ViewModel.SelectedAccount.Installed ? ViewStates.Gone : ViewStates.Visible;
				ActivateAccountAlertLayout.Visibility = ViewModel.SelectedAccount.Installed ? ViewStates.Gone : ViewStates.Visible;
				ActivateAccountAlertHeaderLayout.Visibility = ViewModel.SelectedAccount.Installed ? ViewStates.Gone : ViewStates.Visible;
				// Clears any unlock code choice left from the previous account: the selected code,
				// the challenge text and the spinner position.
				ViewModel.UnlockCodeNeeded = false;
				NoUnlockCodeViewClicked();
				// Setting this false also fires its binding, which hides the autopay options and
				// clears the chosen one.
				ViewModel.ShouldSetupAutoPay = false;
				ViewModel.LoadAutoPayEligibility();
				
				ViewModel.GetImportantAccountInfo();
				AccountBalanceTextView.Text = ViewModel.SelectedAccount.AccountBalance.FormatCurrency();

				// A positive balance shows the balance due section and hides purchases; a balance
				// of 0.00 or less, for example 0.00 or a -12.00 credit, hides the balance section
				// and shows purchases.
				if (ViewModel.SelectedAccount.AccountBalance > decimal.Zero)
				{
					ToggleBalanceDueSection(true);
					TogglePurchasableItemsSections(false);
				}
				else
				{
					ToggleBalanceDueSection(false);
					TogglePurchasableItemsSections(true);
				}

				// The code options stay closed for each new account until the user taps Yes.
				UnlockCodeNeededLayout.Visibility = ViewStates.Gone;
				if (ViewModel.SelectedAccount.DeviceType == DeviceType.LROM)
				{
					UnlockCodeHeaderLayout.Visibility = ViewStates.Visible;
					UnlockCodeContentLayout.Visibility = ViewStates.Visible;
					YesNoUnlockCodeNeededLayout.Visibility = ViewStates.Visible;
				}
				else 
				{
					UnlockCodeHeaderLayout.Visibility = ViewStates.Gone;
					UnlockCodeContentLayout.Visibility = ViewStates.Gone;
					YesNoUnlockCodeNeededLayout.Visibility = ViewStates.Gone;
				}

				// The device offer needs all four conditions: it is not hidden, the account is
				// LROM, it is not installed, and the store is enabled.
				if (!ViewModel.HidePurchaseBreathCheckDevice && ViewModel.SelectedAccount.IsLrom && !ViewModel.SelectedAccount.Installed && ViewModel.StoreEnabled)
				{
					PurchaseBreathCheckDeviceHeaderLayout.Visibility = ViewStates.Visible;
					PurchaseBreathCheckDeviceLayout.Visibility = ViewStates.Visible;
				}
				else
				{
					PurchaseBreathCheckDeviceHeaderLayout.Visibility = ViewStates.Gone;
					PurchaseBreathCheckDeviceLayout.Visibility = ViewStates.Gone;
				}

				ViewModel.GetPaymentItems();
			}
		}

		/// <summary>
		/// Has three states: not loaded shows the empty layout with its message hidden; loaded with
		/// accounts shows the form and fills the account spinner; loaded with none shows the
		/// no-accounts message.
		/// </summary>
		private void OnLoadedData()
		{
			if (ViewModel.HasBeenLoaded)
			{
				if (ViewModel.AccountSummaries != null && ViewModel.AccountSummaries.Any())
				{
					NoElligibleAccountsLayout.Visibility = ViewStates.Gone;
					ScrollView.Visibility = ViewStates.Visible;
					// The spinner rows follow the order of AccountSummaries, which
					// SpinnerItemSelected relies on when it maps a position back to an account.
					var accountSummaryNames = ViewModel.AccountSummaries.Select(a => a.AccountName.ToString()).ToList();
					var accountSummaryNameArray = new ArrayAdapter<string>(
						Context, Resource.Layout.support_simple_spinner_dropdown_item, accountSummaryNames
					);
					AccountFormField.FormField.Adapter = accountSummaryNameArray;
					if (ViewModel.SelectedAccount != null)
					{
						// Restores an existing selection so the spinner matches the view model
						// after the list is rebuilt.
						var indexOfSelectedAccount = ViewModel.AccountSummaries.IndexOf(ViewModel.SelectedAccount);
						AccountFormField.FormField.SetSelection(indexOfSelectedAccount);
					}
				}
				else
				{
					NoElligibleAccountsLayout.Visibility = ViewStates.Visible;
					NoElligibleAccountsTextView.Visibility = ViewStates.Visible;
					ScrollView.Visibility = ViewStates.Gone;
				}
			}
			else
			{
				NoElligibleAccountsLayout.Visibility = ViewStates.Visible;
				NoElligibleAccountsTextView.Visibility = ViewStates.Gone;
			}
		}

		/// <summary>
		/// Both spinners share SpinnerItemSelected, which tells them apart by comparing the sender.
		/// </summary>
		protected override void SetupEventHandlers()
		{
			base.SetupEventHandlers();

			ReviewOrderDetailsButton.OnClick(this, (sender, e) => {
				ViewModel.GoToPaymentConfirmation();
			});
			AccountFormField.FormField.OnItemSelected(this, SpinnerItemSelected);
			TermsAndConditionsButton.OnClick(this, (sender, e) => {
				ViewModel.ShowTermsConditions();
			});
			YesUnlockCodeView.OnClick(this, (sender, arg) => {
				YesUnlockCodeViewClicked();
			});
			NoUnlockCodeView.OnClick(this, (sender, arg) => {
				NoUnlockCodeViewClicked();
			});
			UnlockCodeOptionFormField.FormField.OnItemSelected(this, SpinnerItemSelected);
			ViolationLockoutResetYesView.OnClick(this, (sender, args) => {
				ViolationLockoutResetYesViewClicked();
			});
			ViolationLockoutResetNoView.OnClick(this, (sender, args) => {
				ViolationLockoutResetNoViewClicked();
			});
		}

		/// <summary>
		/// The payment amount field needs both a shown section and HasBalancePurchaseItems; the
		/// header and balance layout follow shouldShow alone.
		/// </summary>
		private void ToggleBalanceDueSection(bool shouldShow)
		{
			AccountBalanceHeaderLayout.Visibility = shouldShow ? ViewStates.Visible : ViewStates.Gone;
			BalanceDueLayout.Visibility = shouldShow ? ViewStates.Visible : ViewStates.Gone;
			PaymentAmountFormField.Visibility = (shouldShow && ViewModel.HasBalancePurchaseItems) ? ViewStates.Visible : ViewStates.Gone;
		}

		/// <summary>
		/// Each "unavailable" header is shown exactly when its content is hidden. The make-payment
		/// content is only changed when there are extension items, so with none it keeps its
		/// previous visibility. Reset content also needs a reset item.
		/// </summary>
		private void TogglePurchasableItemsSections(bool shouldShow)
		{

			if (ViewModel.ExtensionPurchaseItems != null && ViewModel.ExtensionPurchaseItems.Count > 0)
			{
				MakePaymentContentLayout.Visibility = shouldShow ? ViewStates.Visible : ViewStates.Gone;
			}
			UnlockCodeContentLayout.Visibility = shouldShow ? ViewStates.Visible : ViewStates.Gone;
			MakePaymentUnavailableHeaderTextView.Visibility = shouldShow ? ViewStates.Gone : ViewStates.Visible;
			UnlockCodeUnavailableHeaderTextView.Visibility = shouldShow ? ViewStates.Gone : ViewStates.Visible;
			AutopayUnavailableHeaderTextView.Visibility = shouldShow ? ViewStates.Gone : ViewStates.Visible;
			ViolationLockoutResetUnavailableHeaderTextView.Visibility = shouldShow ? ViewStates.Gone : ViewStates.Visible;
			ViolationLockoutResetContentLayout.Visibility = (shouldShow && ViewModel.ViolationLockoutResetItem != null) ? ViewStates.Visible : ViewStates.Gone;
		}

		/// <summary>
		/// Rebuilds the unlock code spinner from CodePurchaseItems, with a prompt row at position
		/// 0, so item i sits at position i + 1. With no items, the chosen code is cleared and LROM
		/// accounts see the "no unlock codes" text; other accounts see no unlock controls either
		/// way.
		/// </summary>
		private void ConfigureUnlockCodeSection(bool shouldShow)
		{
			if (ViewModel.CodePurchaseItems != null && ViewModel.CodePurchaseItems.Count > 0)
			{
				// An item with Description "A" and Price 10 becomes "A - " followed by 10
				// formatted as currency.
				var unlockCodeAccounts = ViewModel.CodePurchaseItems.Select(unlockCodeItem => unlockCodeItem.Description + " - "+unlockCodeItem.Price.FormatCurrency()).ToList();
				unlockCodeAccounts.Insert(0, Domain.Resource.SelectUnlockCodeOption);
				var unlockAccountNameArray = new ArrayAdapter<string>(
						Context, Resource.Layout.support_simple_spinner_dropdown_item, unlockCodeAccounts
				);
				UnlockCodeOptionFormField.FormField.Adapter = unlockAccountNameArray;
				// Resetting to the prompt drops any earlier choice, because SpinnerItemSelected
				// maps position 0 to a null code.
				UnlockCodeOptionFormField.FormField.SetSelection(0);
				if (ViewModel.SelectedAccount != null && ViewModel.SelectedAccount.DeviceType == DeviceType.LROM)
				{
					YesNoUnlockCodeNeededLayout.Visibility = ViewStates.Visible;
					UnlockCodeInelligibleTextView.Visibility = ViewStates.Gone;
				}
				else
				{
					YesNoUnlockCodeNeededLayout.Visibility = ViewStates.Gone;
					UnlockCodeInelligibleTextView.Visibility = ViewStates.Gone;
				}
			}
			else 
			{
				ViewModel.SelectedUnlockCodeItem = null;
				if (ViewModel.SelectedAccount != null && ViewModel.SelectedAccount.DeviceType == DeviceType.LROM)
				{
					YesNoUnlockCodeNeededLayout.Visibility = ViewStates.Gone;
					
					UnlockCodeInelligibleTextView.Visibility = ViewStates.Visible;
					UnlockCodeNeededLayout.Visibility = ViewStates.Gone;
				} else {
					YesNoUnlockCodeNeededLayout.Visibility = ViewStates.Gone;
					UnlockCodeInelligibleTextView.Visibility = ViewStates.Gone;
				}
			}
		}

		/// <summary>
		/// Resets the unlock choice in full: flag false, no selected code, options hidden,
		/// challenge code emptied and spinner back on its prompt.
		/// </summary>
		private void NoUnlockCodeViewClicked()
		{
			ViewModel.UnlockCodeNeeded = false;
			ViewModel.SelectedUnlockCodeItem = null;
			UnlockCodeNeededLayout.Visibility = ViewStates.Gone;
			ChallengeCodeFormField.FormField.Text = string.Empty;
			UnlockCodeOptionFormField.FormField.SetSelection(0);
		}

		/// <summary>
		/// Only opens the code options; the chosen code and challenge text are set later through
		/// the spinner and field.
		/// </summary>
		private void YesUnlockCodeViewClicked()
		{
			ViewModel.UnlockCodeNeeded = true;
			UnlockCodeNeededLayout.Visibility = ViewStates.Visible;
		}

		/// <summary>
		/// Runs when UnlockCodeNeeded changes. Both views are always restyled, so exactly one looks
		/// chosen, with white text and the plain background, while the other gets gray text and the
		/// gray background.
		/// </summary>
		private void UnlockCodeNeededOptionChosen()
		{
			LinearLayout optionChosenView = ViewModel.UnlockCodeNeeded ? YesUnlockCodeView : NoUnlockCodeView;
			LinearLayout optionUnchosenView = ViewModel.UnlockCodeNeeded ? NoUnlockCodeView : YesUnlockCodeView;
			TextView optionChosenTextView = ViewModel.UnlockCodeNeeded ? YesUnlockCodeTextView : NoUnlockCodeTextView;
			TextView optionUnchosenTextView = ViewModel.UnlockCodeNeeded ? NoUnlockCodeTextView : YesUnlockCodeTextView;

			optionUnchosenTextView.SetTextColor(Mobile.Shared.Domain.Resources.SharedColors.DarkMediumGrayColor.ToDroidColor());
			optionUnchosenView.Background = _view.Context.GetDrawable(
					Resource.Drawable.bottom_border_container_background_gray
			);

			optionChosenTextView.SetTextColor(Color.White);
			optionChosenView.Background = _view.Context.GetDrawable(
					Resource.Drawable.bottom_border_container_background
			);
		}

		/// <summary>
		/// Clearing the selection fires its binding, which restyles No as chosen.
		/// </summary>
		private void ViolationLockoutResetNoViewClicked()
		{
			ViewModel.SelectedViolationLockoutResetItem = null;
		}

		/// <summary>
		/// Copies the offered item into the selection; a non-null selection is what marks Yes as
		/// chosen.
		/// </summary>
		private void ViolationLockoutResetYesViewClicked()
		{
			ViewModel.SelectedViolationLockoutResetItem = ViewModel.ViolationLockoutResetItem;
		}

		/// <summary>
		/// Styles No as active when nothing is selected and Yes, with its amount text, when an item
		/// is selected; both sides are set each time, so only one looks active.
		/// </summary>
		private void ViolationLockoutResetOptionChosen()
		{
			var isResetting = ViewModel.SelectedViolationLockoutResetItem != null;
			var activeBackground = _view.Context.GetDrawable(
					Resource.Drawable.bottom_border_container_background
			);
			var activeColor = Color.White;
			var inactiveBackground = _view.Context.GetDrawable(
					Resource.Drawable.bottom_border_container_background_gray
			);
			var inactiveColor = Mobile.Shared.Domain.Resources.SharedColors.DarkMediumGrayColor.ToDroidColor();

			
			ViolationLockoutResetNoView.Background = isResetting ? inactiveBackground : activeBackground;
			ViolationLockoutResetNoTextView.SetTextColor(isResetting ? inactiveColor : activeColor);

			ViolationLockoutResetYesView.Background = !isResetting ? inactiveBackground : activeBackground;
			ViolationLockoutResetYesTextView.SetTextColor(!isResetting ? inactiveColor : activeColor);
			ViolationLockoutResetAmountTextView.SetTextColor(!isResetting ? inactiveColor : activeColor);
		}

		/// <summary>
		/// The position indexes straight into ExtensionPurchaseItems because the adapter was built
		/// from that list, and a new list always comes with a new adapter.
		/// </summary>
		private void OnExtensionItemClick(object sender, int position)
		{
			ViewModel.SelectedExtension = ViewModel.ExtensionPurchaseItems[position];
		}

		private void OnAutopayItemClick(object sender, int position)
		{
			ViewModel.SelectedAutopayOption = ViewModel.AutopayPurchaseItems[position];
		}

		/// <summary>
		/// For the account spinner the position maps straight to AccountSummaries. For the unlock
		/// code spinner it is shifted by the prompt row: position 2 selects CodePurchaseItems[1],
		/// and position 0 selects no code.
		/// </summary>
		private void SpinnerItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			var unlockCodeIndex = e.Position - 1;

			if (sender == AccountFormField.FormField)
			{
				ViewModel.SelectedAccount = ViewModel.AccountSummaries.ElementAt(e.Position);
			}
			else if (sender == UnlockCodeOptionFormField.FormField)
			{
				ViewModel.SelectedUnlockCodeItem = e.Position > 0 ? ViewModel.CodePurchaseItems.ElementAt(unlockCodeIndex) : null;
			}
		}
	}
}
