/*
 * Adds a new-card form on top of the address form: validated name, card number, expiry and CVV
 * fields, month and year lists, and a flag to bill to the customer's stored physical address
 * instead of the entered one. AddPaymentMethod builds a tokenize request and passes it to
 * _bradeNexService.TokenizeCard with two callbacks. TokenizeCardCompletion then sends the token
 * and billing address to PaymentService.AddPaymentMethod and hands the response to
 * AddPaymentMethodCompletion. Subclasses can override that method, or the base version forwards
 * the response to the customAddPaymentMethodCompletion delegate. Errors along the way show an
 * alert and return the user to the dashboard.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Domain.Helpers;
using Domain.Models;
using Domain.Models.BradeNex;
using Domain.Models.Exceptions;
using Domain.Properties;
using Domain.Services;
using Domain.Utils;
using Infrastructure.Enums;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.IoC;
using Mobile.Shared.VelsaVio.ViewModels;
using Unity;
using Xamarin.Essentials;

namespace Domain.ViewModels
{
    public class BaseAddPaymentMethodVM : BaseAddressVM
    {
        public BradeNexService _bradeNexService;
        public PaymentService _paymentService;
        public OnboardingService _onboardingService;
        Dictionary<string, string> _months;
        List<int> _years = new List<int>();

        public BaseAddPaymentMethodVM(
            PaymentService paymentService,
            OnboardingService onboardingService)
        {
            // Resolved from the container here, unlike the two services that are passed into the
            // constructor.
            _bradeNexService = IocContainer.GetContainer().Resolve<BradeNexService>();
            _paymentService = paymentService;
            _onboardingService = onboardingService;
            _months = Domain.StaticData.MonthData.Months;
            int year = DateTime.Now.Year;

            // Offers 50 consecutive years from the current one: if the current year is Y, the list
            // runs from Y to Y+49.
            for (int i = 0; i < 50; i++)
            {
                _years.Add(year + i);
            }

            // Submit starts enabled; AutoPayVM clears it while a submission is in progress.
            SubmitEnabled = true;
        }

        #region New Card Properties

        public ValidatedProperty<string> FirstName { get; } = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);

        public ValidatedProperty<string> LastName { get; } = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);

        public ValidatedProperty<string> CardNumber { get; } = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);

        public ValidatedProperty<string> ExpirationMonth { get; } = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);

        public ValidatedProperty<string> ExpirationYear { get; } = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);

        public ValidatedProperty<string> CVV { get; } = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);

        bool _shouldUsePhysicalAddress;
        public bool ShouldUsePhysicalAddress
        {
            get => _shouldUsePhysicalAddress;
            set
            {
                // With the physical address in use, the entered address fields are never read by
                // AddPaymentMethod, so their validators are switched off.
                SetAddressViewShouldValidate(!value);
                SetProperty(ref _shouldUsePhysicalAddress, value);
            }
        }

        bool _submitEnabled;
        public bool SubmitEnabled
        {
            get => _submitEnabled;
            set=> SetProperty(ref _submitEnabled, value);
        }
        public Dictionary<string, string> Months
        {
            get => _months;
        }
        public List<int> Years
        {
            get => _years;
        }
        #endregion

        /// <summary>
        /// Address fields validate only when the card form is active and the physical address is
        /// not used, while card fields follow shouldValidate alone. For example, shouldValidate
        /// true with ShouldUsePhysicalAddress true enables the card fields but not the address
        /// fields.
        /// </summary>
        public void SetAddPaymentShouldValidate(bool shouldValidate)
        {
            SetAddressViewShouldValidate(shouldValidate && !ShouldUsePhysicalAddress);

            FirstName.Enabled = shouldValidate;
            LastName.Enabled = shouldValidate;
            CardNumber.Enabled = shouldValidate;
            ExpirationMonth.Enabled = shouldValidate;
            ExpirationYear.Enabled = shouldValidate;
            CVV.Enabled = shouldValidate;
        }

        /// <summary>
        /// Takes the billing address from either the stored customer record or the form fields. If
        /// the customer lookup fails, an error alert is shown and tokenization never starts, so
        /// neither callback runs. NameOnCard joins the first and last name with one space.
        /// </summary>
        public async Task AddPaymentMethod()
        {
            var request = new TokenizeCardRequest();
            if (ShouldUsePhysicalAddress)
            {
                var customerId = (await _secureStorageService.GetCustomerId()).ToString();
                var customerResponse = await _onboardingService.GetCustomer(customerId, true, null);
                if (!customerResponse.Successful)
                {
                    _hudService.ShowAlert(Resource.Error, Resource.Ok, null);
                    return;
                }
                var customer = customerResponse.DataOrThrow;
                request.BillingAddress = customer.PhysicalAddress;
            }
            else
            {
                request.BillingAddress = new Address
                {
                    StreetAddress1 = Address1.Value,
                    StreetAddress2 = Address2,
                    City = City.Value,
                    State = State.Value,
                    ZipCode = Zip.Value,
                    Country = AddressCountry.Value,
                    CountryISOCode = CountryISOCode
                };
            }
            request.CardNumber = CardNumber.Value;
            request.CVV = CVV.Value;
            request.ExpMonth = ExpirationMonth.Value;
            request.ExpYear = ExpirationYear.Value;
            request.FirstName = FirstName.Value;
            request.LastName = LastName.Value;
            request.NameOnCard = $"{FirstName.Value} {LastName.Value}";
            request.Email = await _secureStorageService.GetCustomerEmail();

            // Returns right after starting tokenization; the outcome arrives through
            // TokenizeCardCompletion or OnTokenInitializationError.
            _bradeNexService.TokenizeCard(request, TokenizeCardCompletion, OnTokenInitializationError);

        }

        public void OnTokenInitializationError()
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                _hudService.ShowAlert(Resource.UnknownError, Resource.Ok, () =>
                {
                    _navigationService.NavigateTo(Mobile.Shared.VelsaVio.Enums.ViewModelLocator.Dashboard);
                });
            });

        }

        /// <summary>
        /// A null or empty error means success. The token is then sent with the billing address,
        /// mapping CountryISOCode to Country and ZipCode to PostalCode. Being async void, this
        /// method is not awaited by the call that invokes it.
        /// </summary>
        protected async void TokenizeCardCompletion(TokenizeCardRequest request, string error)
        {
            if (string.IsNullOrEmpty(error))
            {
                var customerId = await _secureStorageService.GetCustomerId();

                var addPaymentMethodRequest = new AddPaymentMethodRequest
                {
                    CustomerId = customerId,
                    NameOnCard = request.NameOnCard,
                    Token = request.Token,
                    BillingAddress = new AddPaymentMethodRequestAddress
                    {
                        StreetAddress1 = request.BillingAddress.StreetAddress1,
                        StreetAddress2 = request.BillingAddress.StreetAddress2,
                        City = request.BillingAddress.City,
                        State = request.BillingAddress.State,
                        Country = request.BillingAddress.CountryISOCode,
                        PostalCode = request.BillingAddress.ZipCode,
                    }
                };

                var result = await _paymentService.AddPaymentMethod(addPaymentMethodRequest);
                AddPaymentMethodCompletion(result);
            }
            else
            {
                // The alert runs on the main thread, and dismissing it returns the user to the
                // dashboard.
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    _hudService.ShowAlert(Resource.Error, Resource.Ok, () =>
                    {
                        _navigationService.NavigateTo(Mobile.Shared.VelsaVio.Enums.ViewModelLocator.Dashboard);
                    });
                });
            }


        }
        /// <summary>
        /// Forwards the response to the optional delegate and does nothing when none is set;
        /// AutoPayVM overrides this without calling it.
        /// </summary>
        protected virtual void AddPaymentMethodCompletion(DataServiceResponse<AddPaymentMethodResponse> result)
        {
            customAddPaymentMethodCompletion?.Invoke(result);
        }

        public void ShowInvalidPaymentMessage()
        {
            _hudService.ShowAlert(Resource.PaymentMethodInvalid, Resource.Ok, null);
        }

        public void ShowPaymentDeclinedMessage()
        {
            _hudService.ShowAlert(Resource.PaymentMethodDeclined, Resource.Ok, null);
        }

        public void ShowPaymentFailedMessage()
        {
            _hudService.ShowAlert(Resource.PaymentFailedException, Resource.Ok, null);
        }

        /// <summary>
        /// Called with the add-payment response by the base AddPaymentMethodCompletion, for
        /// subclasses that do not override it.
        /// </summary>
        public Action<DataServiceResponse<AddPaymentMethodResponse>> customAddPaymentMethodCompletion;
    }
}
