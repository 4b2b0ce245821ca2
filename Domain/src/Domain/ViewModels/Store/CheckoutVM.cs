/*
 * Runs the checkout screen: it loads the customer's saved payment methods, checks the cart, the
 * shipping address and the payment choice, and submits the purchase. PlaceOrder is the entry
 * point: it can first copy the customer's physical address into the shipping form, then validates
 * through IsValid. With a saved method selected it calls CompletePurchase at once. When a new
 * method is being added, it calls AddPaymentMethodVM.AddPaymentMethod, and
 * AddPaymentMethodCompletionHandler, wired in the constructor, continues into CompletePurchase
 * once the add succeeds. Cart contents and totals come from the ShoppingCart supplied by
 * StoreBaseVM.
 */
using Domain.Utils;
using VelsaVio.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using Domain.Models;
using Xamarin.Essentials;
using Domain.Services;
using System.Threading.Tasks;
using Mobile.Shared.VelsaVio.Enums;
using Infrastructure.DTOs;
using Infrastructure.Enums;
using Mobile.Shared.VelsaVio.IoC;
using Double = System.Double;
using Domain.Helpers;

namespace Domain.ViewModels.Store
{
    public class CheckoutVM : StoreBaseVM
    {
        private OnboardingService _onboardingService;

        List<PaymentMethod> paymentMethods;
        bool _addingPaymentMethod;
        PaymentMethod _selectedPaymentMethod;
        bool _shipToPhysicalAddress;
        public AddressLookupVM ShippingAddressVM { get; private set; }
        public BaseAddPaymentMethodVM AddPaymentMethodVM { get; private set; }
        /// <summary>
        /// While true, shipping goes to the customer's stored physical address, so the editable
        /// address form is disabled; PlaceOrder copies that address into the form just before
        /// validation.
        /// </summary>
        public bool ShipToPhysicalAddress
        {
            get { return _shipToPhysicalAddress; }
            set
            {
                SetProperty(ref _shipToPhysicalAddress, value);

                if(ShippingAddressVM != null)
                {
                    ShippingAddressVM.Enabled = !_shipToPhysicalAddress;
                }
            }
        }
        public bool AddingPaymentMethod
        {
            get { return _addingPaymentMethod; }
            set
            {
                SetProperty(ref _addingPaymentMethod, value);               
            }
        }

        public PaymentMethod SelectedPaymentMethod
        {
            get { return _selectedPaymentMethod; }
            set
            {
                SetProperty(ref _selectedPaymentMethod, value);                
            }
        }
        public List<PaymentMethod> PaymentMethods
        {
            get { return paymentMethods; }
            set
            {
                SetProperty(ref paymentMethods, value);
            }
        }

        /// <summary>
        /// Computed on each read with no change notification of its own. It needs a cart total
        /// above zero, a shipping form whose validated properties pass, and either a selected saved
        /// method or a new one being entered.
        /// </summary>
        public bool CanPlaceOrder
        {
            get { return ShoppingCart.TotalPrice > 0M && MobileScreenViewModelHelpers.RunValidation(MobileScreenViewModelHelpers.GetValidatedProperties(ShippingAddressVM))
                    && (SelectedPaymentMethod != null || AddingPaymentMethod); }
        }

        /// <summary>
        /// Routing the add-payment completion to AddPaymentMethodCompletionHandler is what lets a
        /// newly added card carry straight on into CompletePurchase.
        /// </summary>
        public CheckoutVM(DashboardService dashboardService, PaymentService paymentService, OnboardingService onboardingService) : base(dashboardService, paymentService)
        {
            _onboardingService = onboardingService;
            ShippingAddressVM = new AddressLookupVM();
            AddPaymentMethodVM = new BaseAddPaymentMethodVM(paymentService, _onboardingService);
            AddPaymentMethodVM.customAddPaymentMethodCompletion = AddPaymentMethodCompletionHandler;
        }

        /// <summary>
        /// Payment methods are fetched before the base class runs its own appearing logic.
        /// </summary>
        public override async Task ViewAppearing(object navParam)
        {
            await Initialize();
            await base.ViewAppearing(navParam);
        }

        /// <summary>
        /// The customer id comes from secure storage. The progress indicator is dismissed before
        /// the result is checked. On failure the user sees a generic error, and dismissing it
        /// navigates back to the dashboard, so the checkout screen is left.
        /// </summary>
        public async Task Initialize()
        {
            _hudService.Show(Resource.RetrievingWallet);
            var paymentMethodsResponse = await _paymentService.GetPaymentMethods(await _secureStorageService.GetCustomerId());
            _hudService.Dismiss();
            if (paymentMethodsResponse.Successful)
            {
                PaymentMethods = paymentMethodsResponse.Data;
            }
            else
            {
                _hudService.ShowAlert(Resource.UnknownError, Resource.Ok, () =>
                {
                    _navigationService.NavigateTo(ViewModelLocator.Dashboard);
                });
            }
            
        }

        public async Task PlaceOrder()
        {
            try
            {
                // The physical address is copied into the form fields so that the shipping-address
                // validation in IsValid and the AddressDto built in CompletePurchase read it
                // exactly as they would read typed values. The customer load throws on failure,
                // which lands in the catch below.
                if (ShipToPhysicalAddress)
                {
                    var customerId = (await _secureStorageService.GetCustomerId()).ToString();
                    var customer = await _onboardingService.GetCustomer(customerId, true).DataOrThrowAsync();

                    ShippingAddressVM.Address1.Value = customer.PhysicalAddress.StreetAddress1;
                    ShippingAddressVM.Address2 = customer.PhysicalAddress.StreetAddress2;
                    ShippingAddressVM.AddressCountry.Value = customer.PhysicalAddress.Country;
                    ShippingAddressVM.Zip.Value = customer.PhysicalAddress.ZipCode;
                    ShippingAddressVM.SelectedLocality = customer.PhysicalAddress.Locality;
                }              

                // Validation of the add-payment form is switched on only while a new method is
                // being entered, so fields left empty there do not block a purchase with a saved
                // method.
                AddPaymentMethodVM.SetAddPaymentShouldValidate(AddingPaymentMethod);

                if (!IsValid())
                    return;

                // The progress indicator shown here has no Dismiss on this path. The purchase
                // itself is not made here; it continues in AddPaymentMethodCompletionHandler after
                // the add completes.
                if (AddingPaymentMethod)
                {
                    _hudService.Show(Resource.AddingPaymentMethod);
                    await AddPaymentMethodVM.AddPaymentMethod();
                }
                else
                {
                    await CompletePurchase();
                }
            }
            catch (Exception ex)
            {
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok);
                ex.LogAndTrack();
            }
        }

        public async Task CompletePurchase()
        {
            try
            {
                _hudService.Show(Resource.CompletingPurchase);

                var orderItems = new List<PurchaseItemBaseDto>();

                // The cart holds one entry per product with a quantity, but the purchase request
                // takes one item per unit. An entry with Quantity 3 and Price 5 becomes three
                // items each priced 5.
                foreach (var entry in ShoppingCart.ShoppingCartItems)
                {
                    for (int i = 0; i < entry.Quantity; i++)
                    {
                        orderItems.Add(new PurchaseItemBaseDto()
                        {
                            Price = entry.Item.Price,
                            PurchaseItemId = entry.PurchaseItemId
                        });
                    }
                }

                var shippingAddressDto = new AddressDto()
                {
                    StreetAddress1 = ShippingAddressVM.Address1.Value,
                    StreetAddress2 = ShippingAddressVM.Address2,
                    ZipCode = ShippingAddressVM.Zip.Value,
                    Country = ShippingAddressVM.AddressCountry.Value,
                    Locality = new LocalityDto()
                    {
                        Id = ShippingAddressVM.SelectedLocality.Id
                    }
                };

                // AccountId.Value throws when no account is set; on the PlaceOrder path IsValid
                // has already rejected that case. When the cart total is zero or less, no payment
                // method id is sent, and SelectedPaymentMethod is not read.
                var purchaseDataResponse = await _paymentService.PurchaseItems(await _secureStorageService.GetCustomerId(), ShoppingCart.AccountId.Value, orderItems, (ShoppingCart.TotalPrice <= 0) ? (Guid?)null : SelectedPaymentMethod.Id, null, shippingAddressDto)
                    .SuccessOrThrowAsync();

                if (!purchaseDataResponse.Successful)
                {
                    _hudService.ShowAlert(purchaseDataResponse.ApiResponseCode.ToErrorString(), Resource.Ok);
                    return;
                }

                // The cart is emptied without a prompt and the user is sent to the dashboard only
                // after they acknowledge the success alert.
                _hudService.ShowAlert(Resource.PaymentSuccessfulCheckEmail, Resource.Ok, () =>
                {
                    ShoppingCart.ClearShoppingCart(false);
                    _navigationService.NavigateTo(ViewModelLocator.Dashboard);
                });
            }
            catch (ServiceResponseException ioex) when (ioex.IsTransientPaymentFailure())
            {
                switch (ioex.ApiExceptionCode)
                {
                    case ApiExceptionCode.PaymentInvalid:
                        ShowInvalidPaymentMessage();
                        break;
                    case ApiExceptionCode.PaymentDeclined:
                        ShowPaymentDeclinedMessage();
                        break;
                    default:
                        ShowPaymentFailedMessage();
                        break;
                }
            }
            catch (Exception ex)
            {
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok);
                ex.LogAndTrack();
            }
        }        

        /// <summary>
        /// Checks run in a fixed order: account, non-empty cart, shipping address, new-payment form
        /// (only while adding), and then that some payment is chosen. The first failure shows its
        /// own alert and stops, so the user sees one problem at a time.
        /// </summary>
        private bool IsValid()
        {
            if (!ShoppingCart.AccountId.HasValue)
            {
                _hudService.ShowAlert(Resource.NoAccountAssociatedWithPurchase, Resource.Ok, null);
                return false;
            }

            if (ShoppingCart.TotalItemCount <= 0)
            {
                _hudService.ShowAlert(Resource.ShoppingCartEmpty, Resource.Ok, null);
                return false;
            }

            if (!MobileScreenViewModelHelpers.RunValidation(MobileScreenViewModelHelpers.GetValidatedProperties(ShippingAddressVM)))
            {
                _hudService.ShowAlert(Resource.ShippingAddressInvalid, Resource.Ok, null);
                return false;
            }

            if (AddingPaymentMethod && !MobileScreenViewModelHelpers.RunValidation(MobileScreenViewModelHelpers.GetValidatedProperties(AddPaymentMethodVM)))
            {
                _hudService.ShowAlert(Resource.PaymentMethodInfoInvalid, Resource.Ok, null);
                return false;
            }

            if (SelectedPaymentMethod == null && !AddingPaymentMethod)
            {
                _hudService.ShowAlert(Resource.SelectOrAddPaymentMethod, Resource.Ok, null);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The completion may arrive off the UI thread, so all bound properties are updated on the
        /// main thread. The list is replaced with the server's list, and Single requires exactly
        /// one entry whose id matches the new method's id. AddingPaymentMethod is cleared before
        /// CompletePurchase so that SelectedPaymentMethod.Id supplies the payment id.
        /// </summary>
        public void AddPaymentMethodCompletionHandler(DataServiceResponse<AddPaymentMethodResponse> result)
        {
            Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(async () =>
            {
                if (result.Successful)
                {
                    PaymentMethods = result.Data.PaymentMethods;
                    SelectedPaymentMethod = PaymentMethods.Single(pm => pm.Id == result.Data.NewPaymentMethodId);
                    AddingPaymentMethod = false;

                    await CompletePurchase();
                }
                else
                {
                    _hudService.ShowAlert(Resource.AddPaymentMethodInvalidError, Resource.Ok);
                }
            });
        }

        /// <summary>
        /// These three alerts serve the transient-failure switch in CompletePurchase, one per
        /// ApiExceptionCode branch.
        /// </summary>
        public void ShowInvalidPaymentMessage()
        {
            _hudService.ShowAlert(Resource.PaymentMethodInvalid, Resource.Ok);
        }

        public void ShowPaymentDeclinedMessage()
        {
            _hudService.ShowAlert(Resource.PaymentMethodDeclined, Resource.Ok);
        }
        public void ShowPaymentFailedMessage()
        {
            _hudService.ShowAlert(Resource.PaymentFailedException, Resource.Ok, null);
        }
    }


}
