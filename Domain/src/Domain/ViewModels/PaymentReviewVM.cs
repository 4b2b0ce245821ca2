/*
 * Drives a payment review screen that receives a PaymentReview as its navigation parameter,
 * derives the next payment due date, and loads the customer's wallet and account balance only when
 * there is a cost. It also warns when the system must be provisioned in person. On submit,
 * InitiatePayment validates and then either adds a new payment method through the base class
 * (whose completion callback then takes the payment) or calls CompletePayment directly.
 * CompletePayment buys the items and may enroll autopay before navigating to confirmation.
 * PaymentReview, SelectedPaymentMethod, AddingPaymentMethod, Balance and UseBalance are shared
 * across these steps, and the last two together decide PaymentRequired. ViewAppearing must have
 * run Initialize before InitiatePayment is useful.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using Xamarin.Essentials;
using Domain.Helpers;
using Domain.Models;
using Domain.Models.Exceptions;
using Domain.Services;
using Domain.Utils;
using Infrastructure.DTOs;
using Infrastructure.Enums;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Interfaces;
using NLog;

namespace Domain.ViewModels
{
    public class PaymentReviewVM : BaseAddPaymentMethodVM
    {
        private List<PaymentMethod> _paymentMethods;
        private PaymentMethod _selectedPaymentMethod;
        private PaymentReview _paymentReview;
        private AutopayService _autoPayService;
        private DateTime? _nextPaymentDueDate;
        private bool _addingPaymentMethod;
        /// <summary>
        /// Days subtracted from the lockout date to get the autopay start, so a lockout on day 15
        /// gives an autopay start on day 13.
        /// </summary>
        const int AUTOPAY_DAY_BEFORE_LOCKOUT = 2;
        private decimal _balance;
        private bool _useBalance;

        public PaymentReviewVM(
            PaymentService paymentService,
            AutopayService autoPayService,
            OnboardingService onboardingService) : base(paymentService, onboardingService)
        {
            _autoPayService = autoPayService;
        }
        
        /// <summary>
        /// A negative balance is shown as a credit the customer can apply.
        /// </summary>
        public bool ShowBalance => Balance < 0;

        /// <summary>
        /// Example: TotalCost 20 and Balance -25 with UseBalance on give TotalDue -5, so no payment
        /// is required. With Balance -10 the total is 10 and a payment method is needed.
        /// </summary>
        public bool PaymentRequired => TotalDue > 0;

        private decimal TotalDue => (PaymentReview?.TotalCost ?? 0) + AppliedBalance ;


        /// <summary>
        /// The balance counts only while UseBalance is on. A positive balance would raise the total
        /// instead of lowering it.
        /// </summary>
        private decimal AppliedBalance => (UseBalance) ? Balance : 0;

        public bool UseBalance
        {
            get => _useBalance;
            set
            {
                SetProperty(ref _useBalance, value);
                // PaymentRequired is derived and has no setter, so bound views would not refresh
                // when the toggle changes without this notification.
                RaisePropertyChanged(nameof(PaymentRequired));
            }
        }

        public bool AddingPaymentMethod
        {
            set => SetProperty(ref _addingPaymentMethod, value);
            get => _addingPaymentMethod;
        }
        public DateTime? NextPaymentDueDate
        {
            set => SetProperty(ref _nextPaymentDueDate, value);
            get => _nextPaymentDueDate;
        }
        public List<PaymentMethod> PaymentMethods
        {
            set => SetProperty(ref _paymentMethods, value);
            get => _paymentMethods;
        }
        public PaymentMethod SelectedPaymentMethod
        {
            set => SetProperty(ref _selectedPaymentMethod, value);
            get => _selectedPaymentMethod;
        }
        public PaymentReview PaymentReview
        {
            set => SetProperty(ref _paymentReview, value);
            get => _paymentReview;
        }

        public decimal Balance
        {
            get => _balance;
            set
            {
                SetProperty(ref _balance, value);
                // Also needed because PaymentRequired depends on the balance, which arrives
                // asynchronously during Initialize.
                RaisePropertyChanged(nameof(PaymentRequired));

            }
        }

        /// <summary>
        /// The base handler runs first. Any parameter other than a PaymentReview leaves nothing to
        /// show, so the alert's callback sends the user back to Profile.
        /// </summary>
        public override async Task ViewAppearing(object navParam)
        {
            await base.ViewAppearing(navParam);

            if (navParam is PaymentReview paymentReviewNavParameter)
            {
                await Initialize(paymentReviewNavParameter);
            }
            else
            {
                _hudService.ShowAlert(Resource.UnknownError, Resource.Ok,
                    () =>
                    {
                        _navigationService.NavigateTo(ViewModelLocator.Profile);
                    }
                    );
            }
        }

        /// <summary>
        /// Sets NextPaymentDueDate in one of three ways: a Daytimelights purchase extends a date,
        /// an unpaid balance makes it now, and otherwise the paid lockout date is kept. The wallet
        /// and balance are then loaded, and finally a provisioning warning may be shown.
        /// </summary>
        public async Task Initialize(PaymentReview navigationParameter)
        {
            try
            {
                PaymentReview = navigationParameter;
                if(PaymentReview.PurchaseItems.Any(i => i.PurchaseType == PurchaseType.Daytimelights))
                {
                    // FirstOrDefault cannot return null here because Any has just matched the same
                    // predicate.
                    var timeExtensionInDays = PaymentReview.PurchaseItems.FirstOrDefault(i => i.PurchaseType == PurchaseType.Daytimelights).TimeExtensionInDays;
                    var dateToAddTimeToo = PaymentReview.Account.PaidLockoutDate;
                    //ONLY LROM will be filtered down to this spot.
                    if (PaymentReview.Account.IsLrom)
                    {
                        //If there was no paid date or the paid date is in the past set next payment due date to current date, keep in future if current lockoutdate is in future.
                        if (!dateToAddTimeToo.HasValue || dateToAddTimeToo.Value < DateTime.Today)
                        {
                            dateToAddTimeToo = DateTime.Now;
                        }
                    }

                    // For non-LROM accounts with no paid lockout date, the null propagates and the
                    // due date stays null. Example: LROM, lockout yesterday, 30 days of extension:
                    // the date becomes now plus 30 days.
                    NextPaymentDueDate = dateToAddTimeToo?.AddDays(timeExtensionInDays);
                }
                else if (PaymentReview.Account.HasUnpaidBalance)
                {
                    NextPaymentDueDate = DateTime.Now;
                }
                else
                {
                    NextPaymentDueDate = PaymentReview.Account.PaidLockoutDate;
                }

                // With no cost, neither request runs, so PaymentMethods stays null and Balance
                // stays 0.
                if (PaymentReview.TotalCost > 0)
                {
                    _hudService.Show(Resource.RetrievingWallet);

                    var paymentMethodResponse = await _paymentService.GetPaymentMethods(await _secureStorageService.GetCustomerId());

                    // The HUD is dismissed before the result is checked so that an alert can
                    // appear over the screen.
                    _hudService.Dismiss();

                    if (paymentMethodResponse.Successful)
                    {
                        PaymentMethods = paymentMethodResponse.Data;

                        if (PaymentMethods.Count > 0)
                        {
                            // The first wallet entry is preselected. An empty wallet leaves the
                            // selection null, which ValidatePayment rejects unless a new method is
                            // being added.
                            SelectedPaymentMethod = PaymentMethods[0];
                        }
                    }
                    else
                    {
                        // The wallet failure does not stop execution. The balance request below
                        // still runs, and only the alert's callback navigates away.
                        _hudService.ShowAlert(paymentMethodResponse.ApiResponseCode.ToErrorString(), Resource.Ok,
                            () =>
                            {
                                _navigationService.NavigateTo(ViewModelLocator.Profile);
                            }
                            );
                    }


                    var customerBalanceResponse = await _paymentService.GetCustomerBalance(PaymentReview.Account.AccountId);

                    _hudService.Dismiss();

                    if (customerBalanceResponse.Successful)
                    {
                        // Setting Balance through the property raises PaymentRequired, so the
                        // screen updates once the server value arrives.
                        Balance = customerBalanceResponse.Data;
                    }
                    else
                    {
                        _hudService.ShowAlert(Resource.UnknownError, Resource.Ok,
                            () =>
                            {
                                _navigationService.NavigateTo(ViewModelLocator.Profile);
                            }
                            );
                    }
                }

      
                //Scenario: We need to warn the customer that after they pay, their pian will need to be physically
                //provisioned. This means updating the next physical service date if it's set
                if (!PaymentReview.SystemCanBeProvisionedRemotely)
                {
                    // Any exception from this request is handled by the catch blocks below.
                    var summaryResponse = await _paymentService
                        .GetMostRecentPaymentSummary(PaymentReview.Account.AccountId).DataOrThrowAsync();

                    if (summaryResponse.NextPhysicalServiceDate is not null)
                    {
                        _hudService.ShowAlert(
                            string.Format(Resource.IIDNotRemotelyConnected,
                                summaryResponse.NextPhysicalServiceDate.Value.ToString(Resource.MonthDateYearFormat)
                            ), Resource.Ok);
                    }
                }

            }
            catch (FailedToRetrieveDataException ex)
            {
                // A failed data retrieval sends the user back to Profile. Other exceptions only
                // alert and log, so the user stays on the screen.
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok,
                        () =>
                        {
                            _navigationService.NavigateTo(ViewModelLocator.Profile);
                        });

            }
            catch (Exception ex)
            {
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok);
                ex.LogAndTrack();
            }

        }

        /// <summary>
        /// Returns null, without calling the server, when there is no review or autopay was not
        /// requested. The property pattern covers both cases.
        /// </summary>
        public async Task<DateTime?> CalculateNextAutoPayDate()
        {
            if (PaymentReview is not { ShouldSetupAutoPay: true }) return null;
            try
            {
                // A Daytimelights item has the server compute the lockout from its TimeNumeral and
                // TimeInterval. Otherwise the account's current LockoutDate is used. A null
                // TimeInterval throws here and ends in the alert below.
                var pi = PaymentReview.PurchaseItems.FirstOrDefault(pi => pi.PurchaseType == PurchaseType.Daytimelights);
                
                //if the account has a daytimelights policy, use that time extension to calculate autopay date
                var lockOutDate = pi != null
                    ? await _paymentService.CalculateNextLockoutDate(
                            PaymentReview.Account.AccountId,
                            pi.TimeNumeral,
                            pi.TimeInterval.Value
                        )
                        .DataOrThrowAsync()
                    : PaymentReview.Account.LockoutDate;

                // The result is also stored on PaymentReview, which is the object later passed to
                // the confirmation screen.
                PaymentReview.AutoPayStartDate = lockOutDate?.Subtract(TimeSpan.FromDays(AUTOPAY_DAY_BEFORE_LOCKOUT));
                
                return PaymentReview.AutoPayStartDate;
            }
            catch (Exception ex)
            {
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok);
                ex.LogAndTrack();
            }
            // Reached only after an exception has been alerted and logged.
            return null;
        }
        public bool IsValid()
        {
            // The base class checks the new-method fields only when a card is actually being
            // entered and the total still needs paying.
            SetAddPaymentShouldValidate(PaymentRequired && AddingPaymentMethod);

            return MobileScreenViewModelHelpers.RunValidation(ValidatedProperties);
        }

        public async Task InitiatePayment()
        {
            try
            {
                // This is turned back on after a transient payment failure or a failed payment
                // check. Every other path ends in navigation away from the screen.
                SubmitEnabled = false;

                //if that doesn't fail, process payment

                if (ValidatePayment())
                {
                    // AddPaymentMethod is not awaited. The payment is taken later in
                    // AddPaymentMethodCompletion, which calls CompletePayment once the server
                    // returns the new method.
                    if (PaymentRequired && AddingPaymentMethod)
                    {
                        _hudService.Show(Resource.AddingPaymentMethod);
                        AddPaymentMethod();//payment is taken in CompletePayment
                    }
                    else
                    {
                        await CompletePayment();
                    }
                }

            }
            catch (Exception ex)
            {
                // Reaching this catch leaves Submit disabled, so the alert's callback moves the
                // user off the screen.
                _hudService.ShowAlert(Resource.UnknownError, Resource.Ok,
                    () =>
                    {
                        _navigationService.NavigateTo(ViewModelLocator.Profile);
                    }
                    );

                ex.LogAndTrack();
            }

        }

        /// <summary>
        /// Buys the items, stores the returned unlock code on PaymentReview, then either continues
        /// to autopay enrollment or shows success and opens confirmation.
        /// </summary>
        private async Task CompletePayment()
        {
            try
            {
                _hudService.Show(Resource.CompletingPurchase);

                AddressDto shippingAddressDto;
                shippingAddressDto = Mapper.Map<AddressDto>(PaymentReview.ShippingAddress);


                // A payment method id is sent only when a payment is due, an empty challenge code
                // is sent as null, and UseBalance tells the server whether to apply the balance.
                PaymentReview.UnlockCode = await _paymentService
                    .PurchaseItems(
                        await _secureStorageService.GetCustomerId(),
                        PaymentReview.Account.AccountId,
                        PaymentReview.PurchaseItems.Select(pi => new PurchaseItemBaseDto { PurchaseItemId = pi.PurchaseItemId, Price = pi.Price }),
                        PaymentRequired ? SelectedPaymentMethod.Id : null,
                        string.IsNullOrEmpty(PaymentReview.ChallengeCode) ? null : PaymentReview.ChallengeCode,
                        shippingAddressDto,
                        UseBalance
                    )
                    .DataOrThrowAsync();
                //"AUTOPAY SETUP" if set
                if (PaymentReview.ShouldSetupAutoPay)
                {
                    // Enrollment shows its own feedback and navigation, so returning here skips
                    // the success popup. The finally block still dismisses the HUD.
                    await HandleAutopayEnrollment();
                    return;
                }

                _hudService.Dismiss();
                await _hudService.ShowFeedbackPopup (SharedColors.DarkLightGrayColor, SharedColors.LightDarkGrayColor, "ic_success", Resource.PaymentSuccessful, 2000);
                _navigationService.NavigateTo(ViewModelLocator.PaymentConfirmation, PaymentReview);

            }
            catch(ServiceResponseException ex) when (ex.IsTransientPaymentFailure())
            {
                // These failures are considered retryable: each maps to a specific message, and
                // Submit is turned back on below.
                switch (ex.ApiExceptionCode)
                {
                    case ApiExceptionCode.DuplicateTransaction:
                        //the user has clicked so fast, the transaction is retry 
                        //but it was refused because of rate limiting.
                        ShowInvalidPaymentMessage();
                        break;
                    case ApiExceptionCode.PaymentDeclined:
                        ShowPaymentDeclinedMessage();
                        break;
                    default:
                        ShowPaymentFailedMessage();
                        break;
                }

                // A retry then goes straight to CompletePayment, because AddingPaymentMethod was
                // cleared after any new method was saved.
                SubmitEnabled = true;
            }
            catch (Exception ex)
            {
                _hudService.ShowAlert(Resource.UnknownError, Resource.Ok,
                    () =>
                    {
                        _navigationService.NavigateTo(ViewModelLocator.Profile);
                    }
                    );

                ex.LogAndTrack();
            }
            finally
            {
                // Runs on every path, including after navigation or an alert has been started.
                _hudService.Dismiss();
            }

        }

        

        /// <summary>
        /// The purchase has already succeeded at this point. Failed validation, an unsuccessful
        /// response or an exception all fall through to the cancel path, which still reaches
        /// confirmation.
        /// </summary>
        private async Task HandleAutopayEnrollment()
        {
            try
            {
                if (ValidateAutopayEnrollment())
                {
                    _hudService.Show(Resource.AutomaticPaymentSetup + "...");
                    //Build object to call api with
                    var autoPayEnrollment = new AutoPayEnrollment
                    {
                        VehicleProgramId = PaymentReview.Account.AccountId,
                        PurchaseItem = PaymentReview.AutomaticPaymentItem,
                        IsActive = true,
                        PaymentMethodId = SelectedPaymentMethod.Id.ToString(),
                    };

                    var autopayEnrollmentResponse = await _autoPayService.EnrollAutopayForAccount(autoPayEnrollment);


                    if (autopayEnrollmentResponse.Successful)
                    {

                        _hudService.Dismiss();
                        await _hudService.ShowFeedbackPopup (SharedColors.DarkLightGrayColor, SharedColors.LightDarkGrayColor, "ic_success", Resource.PaymentSuccessful, 2000);
                        _navigationService.NavigateTo(ViewModelLocator.PaymentConfirmation, PaymentReview);
                        // Returning here is the only way to skip the cancel-and-alert step below.
                        return;//no errors, to stop CancelAutopayEnrollment
                    }
                }


           
            }
            catch (Exception ex)
            {
                ex.LogAndTrack();
            }

            CancelAutopayEnrollmentAndAlertUser();
        }

        /// <summary>
        /// Clears the autopay flags so the confirmation screen, which receives the same
        /// PaymentReview, does not show an enrollment that never happened.
        /// </summary>
        private void CancelAutopayEnrollmentAndAlertUser()
        {
            _hudService.Dismiss();

            PaymentReview.ShouldSetupAutoPay = false;
            PaymentReview.AutomaticPaymentItem = null;
            
            var message = Resource.PaymentSuccessfulAutopayFail + "\n" + Resource.UnknownError;
            
            _hudService.ShowAlert(message, Resource.Ok,
                () =>
                {
                    _navigationService.NavigateTo(ViewModelLocator.PaymentConfirmation, PaymentReview);
                }
                );
        }

        protected override void AddPaymentMethodCompletion(DataServiceResponse<AddPaymentMethodResponse> result)
        {
            // The base class may invoke this off the UI thread. The work updates bound properties
            // and shows UI, so it is marshalled to the main thread.
            MainThread.BeginInvokeOnMainThread(async () =>
               {
                   _hudService.Dismiss();

                   if (!result.Successful)
                   {
                       _hudService.ShowAlert(Resource.UnknownError, Resource.Ok,  () =>
                       {
                           _navigationService.NavigateTo(ViewModelLocator.Profile); 
                       });
                   }
                   else
                   {
                       //Set the PaymentMethods that came back from the server. Even if we fail attempting to take payment, we now have this
                       PaymentMethods = result.Data.PaymentMethods;

                       // Single requires exactly one method with the new id in the returned list.
                       SelectedPaymentMethod = PaymentMethods.Single(pm => pm.Id == result.Data.NewPaymentMethodId);
                       // This is cleared before taking payment so that IsValid and any retry after
                       // a transient failure use the saved method instead of adding it again.
                       AddingPaymentMethod = false;
                       await CompletePayment();//Then take the payment
                   }
               }
            );
        }

        /// <summary>
        /// Fails only when a payment is due, nothing is selected and no new method is being
        /// entered. Submit is re-enabled because InitiatePayment disabled it before calling here.
        /// </summary>
        private bool ValidatePayment()
        {
            if (PaymentRequired && SelectedPaymentMethod == null && !AddingPaymentMethod)
            {
                _hudService.ShowAlert(Resource.SelectOrAddPaymentMethod, Resource.Ok);
                SubmitEnabled = true;
                return false;
            }

            return true;
        }

        private bool ValidateAutopayEnrollment()
        {
            // The selection may still be set even when no payment was due, because Initialize
            // preselects the first wallet entry.
            if (SelectedPaymentMethod == null)
            {
                return false;
            }

            if (PaymentReview.AutomaticPaymentItem == null)
            {
                return false;
            }

            return true;
        }
    }
}
