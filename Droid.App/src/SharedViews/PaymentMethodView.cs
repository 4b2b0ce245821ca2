/*
 * Builds an Android form for entering a payment card and a billing address, backed by a
 * BaseAddPaymentMethodVM. The constructor inflates the layout, injects the child views and sets
 * their labels. Initialize then stores the view model and fills both expiration spinners, each
 * with a placeholder at position 0. SpinnerItemSelected writes the spinner choices into the view
 * model, and the bindings show error labels and move a spinner back to its placeholder when the
 * view model clears its value. The checkbox sets ShouldUsePhysicalAddress and shows or hides the
 * billing address view.
 */
using Android.Content;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Droid.VelsaVio.Layouts;
using Droid.VelsaVio.Helpers;
using System.Linq;
using Domain;
using Domain.Helpers;
using Domain.Utils;
using Domain.ViewModels;
using Mobile.Shared.Domain.ViewModels;
using Droid.VelsaVio.Controls;
using System.Linq.Expressions;
using Android.OS;
using Domain.Properties;
using Android.Graphics;

namespace Droid.App.SharedViews
{
    public class PaymentMethodView : BaseLinearLayout
    {
        [InjectView(Resource.Id.et_first_name_text_field)]
        public EditTextFormFieldView FirstNameFormField { get; set; }
        [InjectView(Resource.Id.et_last_name_text_field)]
        public EditTextFormFieldView LastNameFormField { get; set; }
        [InjectView(Resource.Id.et_card_number_text_field)]
        public EditTextFormFieldView CardNumberFormField { get; set; }
        [InjectView(Resource.Id.spinner_expiration_month)]
        public SpinnerFormFieldView ExpirationMonthFormField { get; set; }
        [InjectView(Resource.Id.spinner_expiration_year)]
        public SpinnerFormFieldView ExpirationYearFormField { get; set; }
        [InjectView(Resource.Id.et_security_code_text_field)]
        public EditTextFormFieldView SecurityCodeFormField { get; set; }
        [InjectView(Resource.Id.card_details_header_text_view)] 
        public TextView CardDetailsHeaderTextView { get; set; }
        [InjectView(Resource.Id.billing_address_header_text_view)] 
        public TextView BillingAddressHeaderTextView { get; set; }
        
        [InjectView(Resource.Id.cb_address)]
        public CheckBox UsePhysicalAddressCheckbox { get; set; }
        [InjectView(Resource.Id.billing_address_layout)]
        public AddressView BillingAddressLayout { get; set; }
        [InjectView(Resource.Id.save_card_button)]
        public Button SaveCardButton { get; set; }
        
        /// <summary>
        /// Null until Initialize runs; the event handlers and bindings below read it without
        /// checks.
        /// </summary>
        BaseAddPaymentMethodVM ViewModel { get; set; }

        public PaymentMethodView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var v = LayoutInflater.From(Context).Inflate(Resource.Layout.layout_payment_method, this);
            // Injection must happen before Localize, because Localize dereferences the injected
            // form fields.
            Cheeseknife.Inject(this, v);       

            Localize();
        }

        public override void Initialize(ScreenViewModelBase viewModel)
        {
            base.Initialize(viewModel);
            // The cast throws if any other view model type is passed in.
            ViewModel = (BaseAddPaymentMethodVM)viewModel;
            BillingAddressLayout.Initialize(ViewModel);

            // The spinner lists the Months keys, and the placeholder pushes each key down one
            // position. SpinnerItemSelected maps position p back to Months.Values.ElementAt(p -
            // 1), so the order of Keys must match the order of Values.
            var monthsList = ViewModel.Months.Keys.ToList();
            monthsList.Insert(0, Domain.Resource.SelectMonth);

            var monthsAdapter = new ArrayAdapter<string>(Context, Resource.Layout.form_spinner_item, monthsList);
            ExpirationMonthFormField.FormField.Adapter = monthsAdapter;

            var yearList = ViewModel.Years.Select(y => y.ToString()).ToList();
            yearList.Insert(0, Domain.Resource.SelectYear);

            var yearAdapter = new ArrayAdapter<string>(Context, Resource.Layout.form_spinner_item, yearList);            
            ExpirationYearFormField.FormField.Adapter = yearAdapter;

            // A numeric input type brings up the number keyboard for the card number and CVV.
            CardNumberFormField.FormField.InputType = InputTypes.ClassNumber;
            SecurityCodeFormField.FormField.InputType = InputTypes.ClassNumber;
            
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            // Both spinners share one handler, which tells them apart by sender.
            ExpirationMonthFormField.FormField.OnItemSelected(ViewModel, SpinnerItemSelected);
            ExpirationYearFormField.FormField.OnItemSelected(ViewModel, SpinnerItemSelected);

            UsePhysicalAddressCheckbox.OnClick(this, (sender, e) =>
            {
                ViewModel.ShouldUsePhysicalAddress = UsePhysicalAddressCheckbox.Checked;                    
                // When checked, the billing address comes from the physical address, so the
                // separate address fields are removed from the layout (Gone takes no space).
                BillingAddressLayout.Visibility = UsePhysicalAddressCheckbox.Checked ? ViewStates.Gone : ViewStates.Visible;
            });
        }

        protected override void SetupBindings()
        {
            //First Name
            _bindingService.BindValidatedProperty(() => ViewModel.FirstName, () => FirstNameFormField);

            // Runs whenever IsValid changes and shows or hides the field's error label to match.
            _bindingService.SetBinding(() => ViewModel.FirstName.IsValid, () =>
            {
                 ErrorLabelHelpers.HandleVisibility(FirstNameFormField.FormFieldErrorTextView, ViewModel.FirstName);
            });

            //Last Name
            _bindingService.BindValidatedProperty(() => ViewModel.LastName, () => LastNameFormField);

            _bindingService.SetBinding(() => ViewModel.LastName.IsValid, () =>
            {
                ErrorLabelHelpers.HandleVisibility(LastNameFormField.FormFieldErrorTextView, ViewModel.LastName);
            });

            //Card Number
            _bindingService.BindValidatedProperty(() => ViewModel.CardNumber, () => CardNumberFormField);

            _bindingService.SetBinding(() => ViewModel.CardNumber.IsValid, () =>
            {
                ErrorLabelHelpers.HandleVisibility(CardNumberFormField.FormFieldErrorTextView, ViewModel.CardNumber);
            });

            //Security CVV
            _bindingService.BindValidatedProperty(() => ViewModel.CVV, () => SecurityCodeFormField);

            _bindingService.SetBinding(() => ViewModel.CVV.IsValid, () =>
            {
                ErrorLabelHelpers.HandleVisibility(SecurityCodeFormField.FormFieldErrorTextView, ViewModel.CVV);
            });

            //Month

            _bindingService.SetBinding(() => ViewModel.ExpirationMonth.IsValid, () =>
            {
                // The spinners have no BindValidatedProperty; their values are written only by
                // SpinnerItemSelected.
                ErrorLabelHelpers.HandleVisibility(ExpirationMonthFormField.FormFieldErrorTextView, ViewModel.ExpirationMonth);
            });

            //Year
            _bindingService.SetBinding(() => ViewModel.ExpirationYear.IsValid, () =>
            {
                ErrorLabelHelpers.HandleVisibility(ExpirationYearFormField.FormFieldErrorTextView, ViewModel.ExpirationYear);
            });

            //Month and Year reset
            _bindingService.SetBinding(() => ViewModel.ExpirationMonth.Value, () =>
            {
                // When the view model clears the month to string.Empty, the spinner goes back to
                // the placeholder. The position check skips SetSelection when the spinner is
                // already at 0, so the empty value it writes back does not start the cycle again.
                if(ViewModel.ExpirationMonth.Value == string.Empty && ExpirationMonthFormField.FormField.SelectedItemPosition != 0)
                {
                    ExpirationMonthFormField.FormField.SetSelection(0);
                }                    
            });

            _bindingService.SetBinding(() => ViewModel.ExpirationYear.Value, () =>
            {
                // Same reset as for the month, applied to the year spinner.
                if (ViewModel.ExpirationYear.Value == string.Empty && ExpirationYearFormField.FormField.SelectedItemPosition != 0)
                {
                    ExpirationYearFormField.FormField.SetSelection(0);
                }                
            });
        }

        #region Event Handlers
        private void SpinnerItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Subtracts one to skip the placeholder, and is used as the index for both spinners
            // despite its name. For example, year position 3 gives Years[2]. At position 0 the
            // conditional below picks string.Empty, so index -1 is never used.
            var month = e.Position - 1;

            if (sender == ExpirationYearFormField.FormField)
            {
                // Each year is stored as a string because the validated Value holds text.
                ViewModel.ExpirationYear.Value = e.Position != 0 ? ViewModel.Years[month].ToString() : string.Empty;
            }
            else if (sender == ExpirationMonthFormField.FormField)
            {
                // The month spinner shows keys but stores the matching value. For example,
                // position 1 stores Months.Values.ElementAt(0).
                ViewModel.ExpirationMonth.Value = e.Position != 0 ? ViewModel.Months.Values.ElementAt(month) : string.Empty;
            }
        }
        #endregion

        void Localize()
        {
            // MakeRequired is applied to every field label. Only the card number field also gets a
            // second string, InvalidCard.
            FirstNameFormField.Initialize(Domain.Resource.FirstName.MakeRequired());
            LastNameFormField.Initialize(Domain.Resource.LastName.MakeRequired());
            CardNumberFormField.Initialize(Domain.Resource.CardNumber.MakeRequired(), Domain.Resource.InvalidCard);
            ExpirationMonthFormField.Initialize(Domain.Resource.ExpirationMo.MakeRequired());
            ExpirationYearFormField.Initialize(Domain.Resource.ExpirationYr.MakeRequired());
            SecurityCodeFormField.Initialize(Domain.Resource.CVV.MakeRequired());
            SaveCardButton.Text = Domain.Resource.SaveCard;
            CardDetailsHeaderTextView.Text = Domain.Resource.CardDetails;
            BillingAddressHeaderTextView.Text = Domain.Resource.BillingAddress;
            // Checkbox text is set here; its checked state is only pushed to the view model on
            // click.
            UsePhysicalAddressCheckbox.Text = Domain.Resource.SameAsPhysicalAddress;
        }
    }
}
