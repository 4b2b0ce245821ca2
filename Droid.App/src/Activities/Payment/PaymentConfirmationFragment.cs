/*
 * Shows the outcome of a payment, driven by the view model's PaymentReview. SetupUI inflates the
 * layout, fills the attributed view properties through Cheeseknife, gives the line-item list a
 * layout manager and sets the fixed labels. SetupBindings then ties PaymentReview to
 * OnPaymentReviewUpdated, which writes the amounts and account details and shows or hides the
 * service-date, unlock-code, autopay and next-steps sections. Button clicks go back to view model
 * methods. Inject must run before any view property is read, since those properties stay unset
 * until then.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Domain.Models;
using Domain.Utils;
using Domain.ViewModels;
using Droid.App.SharedViews;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Infrastructure.Enums;
using Unity;

namespace Droid.App.Activities.Payment
{
	public class PaymentConfirmationFragment : BaseFragment
	{
		#region Constructors

		public PaymentConfirmationFragment()
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Hides the base ViewModel with a typed view of the same stored instance; the getter's
		/// cast throws if the base holds a view model of any other type.
		/// </summary>
		public new PaymentConfirmationVM ViewModel
		{
			get { return (PaymentConfirmationVM) base.ViewModel; }
			set => base.ViewModel = value;
		}

		/// <summary>
		/// Root view inflated in SetupUI and returned to the base fragment; the view properties
		/// below are found inside it.
		/// </summary>
		private ViewGroup _view;

		/// <summary>
		/// Each InjectView property is filled by Cheeseknife.Inject from the matching layout id, so
		/// a renamed or missing id in fragment_payment_confirmation leaves that property without
		/// its view.
		/// </summary>
		[InjectView(Resource.Id.title_text_view)]
		private TextView TitleTextView { get; set; }

		[InjectView(Resource.Id.account_name_sub_title_text_view)]
		private TextView AccountNameSubTitleTextView { get; set; }

		[InjectView(Resource.Id.NextPhysicalServiceDateTextView)]
		private TextView NextPhysicalServiceDateTextView { get; set; }

		[InjectView(Resource.Id.NextPhysicalServiceDateDescriptionTextView)]
		private TextView NextPhysicalServiceDateDescriptionTextView { get; set; }

		[InjectView(Resource.Id.AutoPayDetailsContentLayout)]
		private LinearLayout AutoPayDetailsContentLayout { get; set; }

		[InjectView(Resource.Id.autopay_details_header_text_view)]
		private TextView AutoPayDetailsHeaderTextView { get; set; }

		[InjectView(Resource.Id.autopay_amount_line_item_view)]
		private LineItemView AutoPayAmountLineItemView { get; set; }

		[InjectView(Resource.Id.autopay_frequency_line_item_view)]
		private LineItemView AutoPayFrequencyLineItemView { get; set; }

		[InjectView(Resource.Id.autopay_start_date_line_item_view)]
		private LineItemView AutoPayStartDateLineItemView { get; set; }

		[InjectView(Resource.Id.receipt_header_text_view)]
		private TextView ReceiptHeaderTextView { get; set; }

		[InjectView(Resource.Id.LineItemRecyclerView)]
		private RecyclerView LineItemRecyclerView { get; set; }

		[InjectView(Resource.Id.sub_total_line_sub_item_view)]
		private LineSubItemView SubTotalLineSubItemView { get; set; }

		[InjectView(Resource.Id.taxes_line_sub_item_view)]
		private LineSubItemView TaxesLineSubItemView { get; set; }

		[InjectView(Resource.Id.total_line_item_view)]
		private LineItemView TotalLineItemView { get; set; }

		[InjectView(Resource.Id.unlock_code_content_layout)]
		private LinearLayout UnlockCodeContentLayout { get; set; }

		[InjectView(Resource.Id.unlock_code_header_text_view)]
		private TextView UnlockCodeHeaderTextView { get; set; }

		[InjectView(Resource.Id.unlock_code_works_once_text_view)]
		private TextView UnlockCodeWorksOnceTextView { get; set; }

		[InjectView(Resource.Id.unlock_code_counting_down_text_view)]
		private TextView UnlockCodeCountingDownTextView { get; set; }

		[InjectView(Resource.Id.unlock_code_do_not_use_text_view)]
		private TextView UnlockCodeDoNotUseTextView { get; set; }

		[InjectView(Resource.Id.unlock_code_read_carefully_text_view)]
		private TextView UnlockCodeReadCarefullyTextView { get; set; }

		[InjectView(Resource.Id.unlock_code_instruction_1)]
		private TextView UnlockCodeInstruction1 { get; set; }

		[InjectView(Resource.Id.unlock_code_instruction_2)]
		private TextView UnlockCodeInstruction2 { get; set; }

		[InjectView(Resource.Id.unlock_code_instruction_3)]
		private TextView UnlockCodeInstruction3 { get; set; }

		[InjectView(Resource.Id.UnlockCodeDescriptionTextView)]
		private TextView UnlockCodeDescriptionTextView { get; set; }

		[InjectView(Resource.Id.unlock_code_text_view)]
		private TextView UnlockCodeTextView { get; set; }

		[InjectView(Resource.Id.continue_button)]
		private Button ContinueButton { get; set; }

		[InjectView(Resource.Id.next_steps_layout)]
		private LinearLayout NextStepsLayout { get; set; }

		[InjectView(Resource.Id.next_steps_header_text_view)]
		private TextView NextStepsHeaderTextView { get; set; }

		[InjectView(Resource.Id.next_steps_prompt_text_view)]
		private TextView NextStepsPromptTextView { get; set; }

		[InjectView(Resource.Id.next_steps_action_button)]
		private Button NextStepsActionButton { get; set; }
		#endregion

		#region Methods

		protected override View SetupUI(LayoutInflater inflater)
		{
			// Inflating with a null root returns the layout detached, and the base fragment
			// decides where it is attached.
			_view = (ViewGroup) inflater.Inflate(Resource.Layout.fragment_payment_confirmation, null);
			// Must come before the layout manager and Localize below, which both use injected
			// properties.
			Cheeseknife.Inject(this, _view);

			// A RecyclerView lays out no items without a layout manager; LinearLayoutManager
			// stacks the purchase items in a single list.
			var linearLayoutManager = new LinearLayoutManager(Activity);
			LineItemRecyclerView.SetLayoutManager(linearLayoutManager);

			// Sets only the fixed, localized labels once; all text that depends on the review is
			// written in OnPaymentReviewUpdated.
			Localize();

			return _view;
		}

		protected override void SetupBindings()
		{
			base.SetupBindings();

			// Each change to PaymentReview reruns OnPaymentReviewUpdated, so that method must
			// fully reset every section's text and visibility from the current review.
			SetBinding(() => ViewModel.PaymentReview, OnPaymentReviewUpdated);
		}

		private void OnPaymentReviewUpdated()
		{
			// A new adapter is built from the current PurchaseItems on each update, replacing the
			// previous list.
			var lineItemAdapter = new LineItemAdapter(ViewModel.PaymentReview.PurchaseItems);
			LineItemRecyclerView.SetAdapter(lineItemAdapter);
			LineItemRecyclerView.Invalidate();

			// Subtotal, taxes and total are shown as the review supplies them; none is computed
			// here.
			SubTotalLineSubItemView.LineSubItemPriceTextView.Text =
				ViewModel.PaymentReview.SubTotal.FormatCurrency();
			TaxesLineSubItemView.LineSubItemPriceTextView.Text =
                ViewModel.PaymentReview.Taxes.FormatCurrency();
            TotalLineItemView.LineItemPriceTextView.Text = 
                ViewModel.PaymentReview.TotalCost.FormatCurrency();

			AccountNameSubTitleTextView.Text = ViewModel.PaymentReview.Account.AccountName;

			// Uses the device culture's short date pattern so the date order follows the user's
			// locale; the null-conditional leaves the text null when the account has no next
			// service date.
			var shortDatePattern = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
			NextPhysicalServiceDateTextView.Text = 
                ViewModel.PaymentReview.Account.NextPhysicalServiceDate?.ToString(shortDatePattern);

			// Only these three device types show the next-service-date label and value; every
			// other device type hides both.
			if (ViewModel.PaymentReview.Account.DeviceType == DeviceType.EvriLor
			    || ViewModel.PaymentReview.Account.DeviceType == DeviceType.OBD
			    || ViewModel.PaymentReview.Account.DeviceType == DeviceType.BLE)
			{
				NextPhysicalServiceDateDescriptionTextView.Visibility = ViewStates.Visible;
				NextPhysicalServiceDateTextView.Visibility = ViewStates.Visible;
			}
			else
			{
				NextPhysicalServiceDateDescriptionTextView.Visibility = ViewStates.Gone;
				NextPhysicalServiceDateTextView.Visibility = ViewStates.Gone;
			}

			// A null, empty or whitespace-only unlock code hides the whole unlock-code section,
			// instructions included.
			if (!string.IsNullOrWhiteSpace(ViewModel.PaymentReview.UnlockCode))
			{
				UnlockCodeContentLayout.Visibility = ViewStates.Visible;
				UnlockCodeTextView.Text = ViewModel.PaymentReview.UnlockCode;
			}
			else
			{
				UnlockCodeContentLayout.Visibility = ViewStates.Gone;
			}

			// When no autopay is being set up, the autopay section is hidden and its line items
			// keep whatever text they had.
			if (ViewModel.PaymentReview.ShouldSetupAutoPay)
			{
				AutoPayDetailsContentLayout.Visibility = ViewStates.Visible;

				// Frequency text is TimeNumeral, a space, then TimeInterval, each rendered through
				// string interpolation.
				AutoPayFrequencyLineItemView.LineItemPriceTextView.Text = $"{ViewModel.PaymentReview.AutomaticPaymentItem.TimeNumeral} " +
				                                                          $"{ViewModel.PaymentReview.AutomaticPaymentItem.TimeInterval}";
				AutoPayAmountLineItemView.LineItemPriceTextView.Text = ViewModel.PaymentReview.AutomaticPaymentItem.PriceDisplay;
				// A null start date leaves this line's value empty.
				AutoPayStartDateLineItemView.LineItemPriceTextView.Text = 
                    ViewModel.PaymentReview.AutoPayStartDate?.ToString(shortDatePattern);
			}
			else
			{
				AutoPayDetailsContentLayout.Visibility = ViewStates.Gone;
			}

			// The action button is only set while the section is shown; when the section is
			// hidden, the button goes with its parent layout.
			if (ViewModel.NextStepsShouldBeShown)
			{
				NextStepsLayout.Visibility = ViewStates.Visible;
				NextStepsPromptTextView.Text = ViewModel.NextStepsPrompt;

				if (ViewModel.NextStepsActionShouldBeShown)
				{
					NextStepsActionButton.Visibility = ViewStates.Visible;
					NextStepsActionButton.Text = ViewModel.NextStepsActionPrompt;
					NextStepsActionButton.OnClick(this,
						(s, e) =>
						{
							// The click hands the request to the view model, which decides what
							// the next step does.
							ViewModel.NextStepsActionRequested();
						});
				}
				else
				{
					NextStepsActionButton.Visibility = ViewStates.Gone;
				}
			}
			else
			{
				NextStepsLayout.Visibility = ViewStates.Gone;
			}
		}

		protected override void SetupEventHandlers()
		{
			base.SetupEventHandlers();
			// The continue button returns to the dashboard whatever the review contains.
			ContinueButton.OnClick(this, (sender, args) =>
			{
				ViewModel.GoToDashboard();
			});


		}

		private void Localize()
		{
			// Labels come from the Domain project's resource strings rather than Android string
			// resources, so they follow that project's localization.
			TitleTextView.Text = Domain.Resource.PaymentConfirmation;
			ReceiptHeaderTextView.Text = Domain.Resource.YourReceipt;
			ContinueButton.Text = Domain.Resource.ReturnToDashboard;

			TotalLineItemView.LineItemDescriptionTextView.Text = Domain.Resource.Total;
			SubTotalLineSubItemView.LineSubItemDescriptionTextView.Text = Domain.Resource.SubTotal;
			TaxesLineSubItemView.LineSubItemDescriptionTextView.Text = Domain.Resource.Tax;

			AutoPayDetailsHeaderTextView.Text = Domain.Resource.AutomaticPaymentDetails;
			AutoPayFrequencyLineItemView.LineItemDescriptionTextView.Text = Domain.Resource.Frequency;
			AutoPayAmountLineItemView.LineItemDescriptionTextView.Text = Domain.Resource.PaymentAmount;
			AutoPayStartDateLineItemView.LineItemDescriptionTextView.Text = Domain.Resource.PaymentStartDate;

			NextPhysicalServiceDateDescriptionTextView.Text = Domain.Resource.NextPhysicalServiceDate;

			UnlockCodeHeaderTextView.Text = Domain.Resource.UnlockCode;
			UnlockCodeWorksOnceTextView.Text = Domain.Resource.UnlockCodeOnlyWorkOnce;
			UnlockCodeCountingDownTextView.Text = Domain.Resource.IfDeviceStillCountingDown;
			UnlockCodeDoNotUseTextView.Text = Domain.Resource.DontUseCode;
			UnlockCodeReadCarefullyTextView.Text = Domain.Resource.CarefullyReadInstructions;
			UnlockCodeInstruction1.Text = Domain.Resource.UnlockCodeInstructions1;
			UnlockCodeInstruction2.Text = Domain.Resource.UnlockCodeInstructions2;
			UnlockCodeInstruction3.Text = Domain.Resource.UnlockCodeInstructions3;
			UnlockCodeDescriptionTextView.Text = Domain.Resource.YourUnlockCode;

			NextStepsHeaderTextView.Text = Domain.Resource.NextSteps;
		}
		#endregion

	}
}
