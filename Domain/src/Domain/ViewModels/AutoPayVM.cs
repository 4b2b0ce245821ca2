/*
 * Drives an auto-pay screen for the customer's payment accounts. On appearing, it loads every
 * account and adds each one's latest payment summary, balance and eligibility. It keeps only
 * accounts that are eligible or already enrolled, then selects the account passed by navigation or
 * the first one. LoadStatusAndItems loads the wallet, then purchase items, then the active
 * enrollment, so the enrollment can preselect a matching method and item. UpdateAutoPay validates
 * the form and then updates the active enrollment or creates a new one; if a new card is being
 * added, the base class stores it first and the overridden completion callback resumes enrollment.
 * Stopping auto-pay asks for confirmation, deactivates the account and returns to the dashboard.
 */
namespace Domain.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Domain.Helpers;
    using Domain.Models;
    using Domain.Models.Exceptions;
    using Domain.Properties;
    using Domain.Services;
    using Domain.Utils;
    using GalaSoft.MvvmLight;
    using Infrastructure.Enums;
    using Mobile.Shared.Domain.Resources;
    using Xamarin.Essentials;

    public class AutoPayVM : BaseAddPaymentMethodVM
    {
        DashboardService _dashboardService;
        AutopayService _autopayService;

        List<AccountSummary> _accountSummaries;
        public List<AccountSummary> AccountSummaries
        {
            get => _accountSummaries;
            set => SetProperty(ref _accountSummaries, value);
        }

        AccountSummary _selectedAcconut;
        /// <summary>
        /// Set from the navigation parameter; Guid.Empty means no account was requested, and the
        /// first listed account is chosen instead.
        /// </summary>
        Guid _accountId;
        AutoPayEnrollment _autopayEnrollment;
        List<PurchaseItem> _purchaseItems;
        PurchaseItem _selectedPurchaseItem;
        List<PaymentMethod> _paymentMethods;
        public ValidatedProperty<PaymentMethod> SelectedPaymentMethod { get; private set; }

        public AutoPayVM(
            DashboardService dashboardService,
            PaymentService paymentService,
            AutopayService autopayService,
            OnboardingService onboardingService) : base(paymentService, onboardingService)
        {
            _dashboardService = dashboardService;
            _paymentService = paymentService;
            _autopayService = autopayService;
            // The validator reads IsAddNewCard each time it runs, so a null selection passes only
            // while the user is adding a new card.
            SelectedPaymentMethod = new ValidatedProperty<PaymentMethod>(
                pm => pm != null || IsAddNewCard, null);
        }

        public List<PaymentMethod> PaymentMethods
        {
            get => _paymentMethods;
            set => SetProperty(ref _paymentMethods, value);
        }

        public PurchaseItem SelectedPurchaseItem
        {
            get => _selectedPurchaseItem;
            set => SetProperty(ref _selectedPurchaseItem, value);
        }

        public AccountSummary SelectedAccount
        {
            get => _selectedAcconut;

            set
            {
                SetProperty(ref _selectedAcconut, value);
                // EnrolledOrEligible is derived from the selected account, so it has to be raised
                // here for bound views to refresh with the new selection.
                RaisePropertyChanged(nameof(EnrolledOrEligible));
            }
        }

        public List<PurchaseItem> PurchaseItems
        {
            get => _purchaseItems;
            set => SetProperty(ref _purchaseItems, value);
        }



        public AutoPayEnrollment SelectedEnrollment
        {
            get => _autopayEnrollment;
            set => SetProperty(ref _autopayEnrollment, value);
        }

        /// <summary>
        /// False when no account is selected; otherwise true if the account is already on auto-pay
        /// or is eligible for it.
        /// </summary>
        public bool EnrolledOrEligible => SelectedAccount != null && (SelectedAccount.OnAutopay || SelectedAccount.AutoPayEligible);
        
        bool _isAddNewCard;

        public bool IsAddNewCard
        {
            get => _isAddNewCard;

            set
            {
                SetProperty(ref _isAddNewCard, value);

                // since SelectedPaymentMethod needs to be nullable for
                // the validation - set it here
                if (value)
                {
                    SelectedPaymentMethod.Value = null;
                }
            }
        }

        /// <summary>
        /// Shows the not-eligible alert only when the account is neither eligible nor enrolled, but
        /// the return value is the eligibility flag alone, so an enrolled account that is not
        /// eligible returns false without an alert. Any exception, including a null
        /// SelectedAccount, is shown to the user and logged, and the method returns false.
        /// </summary>
        public bool CheckEligibility()
        {
            try
            {
                if (!SelectedAccount.AutoPayEligible && !SelectedAccount.OnAutopay)
                {
                    _hudService.ShowAlert(Resource.AccountNotEligibleForAutopay, Resource.Ok, null);
                }
                return SelectedAccount.AutoPayEligible;

            }
            catch (Exception e)
            {
                _hudService.ShowAlert(e.CustomerMessage(), Resource.Ok, null);
                e.LogAndTrack();
            }
            return false;

        }

        public override async Task ViewAppearing(object navParam)
        {
            await base.ViewAppearing(navParam);
            // A null parameter keeps the id stored earlier, so reappearing without a parameter
            // reselects the same account; a non-null parameter that is not a Guid throws from the
            // cast.
            if (navParam != null)
            {
                _accountId = (Guid)navParam;
            }
            await LoadAccountData();

        }

        public async Task LoadAccountData()
        {
            try
            {
                _hudService.Show(Resource.RetrievingAccountInfo);
                var customerId = await _secureStorageService.GetCustomerId();
                var accountResults = await _dashboardService.GetPaymentAccountSummaryByCustomer(customerId, false);
                // The enrichment tasks for all accounts run concurrently through Task.WhenAll,
                // while the three lookups for one account run in sequence. The account objects are
                // filled in place, and one failed lookup faults the whole load into the catch
                // blocks below.
                var summaries = await Task.WhenAll(accountResults.DataOrThrow.Select(async x =>
                {
                    x.PaymentSummary = await _paymentService.GetMostRecentPaymentSummary(x.AccountId).DataOrThrowAsync();
                    x.AccountBalance = await _paymentService.GetAccountBalance(x.AccountId).DataOrThrowAsync();
                    // Only the first element of the eligibility result is used as the flag.
                    x.AutoPayEligible = (await _autopayService.CheckAutoPayEligibility(x.AccountId)).DataOrThrow.Item1;

                    return x;
                }));

                _hudService.Dismiss();

                // Accounts that are neither eligible nor already enrolled are dropped, so they
                // never appear in the account list.
                AccountSummaries = summaries.Where(a => a.AutoPayEligible || a.OnAutopay).ToList();

                if (_accountId != Guid.Empty)
                {
                    // If the requested id is missing from the filtered list, the selection becomes
                    // null; if the id appears more than once, SingleOrDefault throws into the
                    // general catch.
                    SelectedAccount = AccountSummaries.SingleOrDefault(a => a.AccountId == _accountId);
                }
                else
                {
                    // Null when no account survived the filter.
                    var firstAccount = AccountSummaries.FirstOrDefault();

                    SelectedAccount = firstAccount;
                }
            }
            catch (FailedToRetrieveDataException e)
            {
                // A retrieval failure sends the user to the dashboard once the alert is dismissed;
                // other failures only show the alert and leave the screen in place.
                _hudService.ShowAlert(e.CustomerMessage(), Resource.Ok, () =>
                {
                    _navigationService.NavigateTo(Mobile.Shared.VelsaVio.Enums.ViewModelLocator.Dashboard);
                });
                e.LogAndTrack();
            }
            catch (Exception e)
            {
                _hudService.ShowAlert(e.CustomerMessage(), Resource.Ok, null);
                e.LogAndTrack();
            }
        }

        /// <summary>
        /// The order matters: LoadEnrollmentStatus matches the enrollment against PaymentMethods
        /// and PurchaseItems, so both must be loaded first. Returns true when all three loads
        /// succeed. A failure in any of them shows the unknown-error alert with the exception
        /// message and returns false.
        /// </summary>
        public async Task<bool> LoadStatusAndItems()
        {
            _hudService.Show("");
            try
            {
                await LoadPaymentMethods();
                await LoadPurchaseItems();
                await LoadEnrollmentStatus();
                return true;
            }
            catch (Exception e)
            {
                _hudService.ShowAlert(Resource.UnknownError + ": " + e.Message, Resource.Ok, null);
            }
            _hudService.Dismiss();

            return false;
        }

        /// <summary>
        /// Returns at once; the deactivation runs only if the user picks Yes, and No does nothing.
        /// </summary>
        public Task StopAutoPay()
        {
            _hudService.ShowAlert(Resource.AreYouSureStopAutoPay, Resource.Yes, Resource.No,
                async () =>
                {
                    await StopAutoPayConfirmed();
                }, null);

            return Task.CompletedTask;
        }

        /// <summary>
        /// SuccessOrThrow turns an unsuccessful response into an exception, so it reaches the
        /// alert-and-log path. On success, the success popup is awaited before navigating to the
        /// dashboard.
        /// </summary>
        async Task StopAutoPayConfirmed()
        {
            try
            {
                _hudService.Show("");
                var result = await _autopayService.DeactivateAutopayForAccount(SelectedAccount.AccountId);
                result.SuccessOrThrow();
                _hudService.Dismiss();
                await _hudService.ShowFeedbackPopup(SharedColors.DarkLightGrayColor, SharedColors.LightDarkGrayColor,
                    "ic_success", Resource.Success, 2000);
                _navigationService.NavigateTo(Mobile.Shared.VelsaVio.Enums.ViewModelLocator.Dashboard);
            }
            catch (Exception e)
            {
                _hudService.ShowAlert(e.CustomerMessage(), Resource.Ok, null);
                e.LogAndTrack();
            }

        }

        public void ShowTermsAndConditions()
        {
            _hudService.ShowAlert(Resource.TermsConditionsText, Resource.Ok, null);
        }

        /// <summary>
        /// Fetches the customer's active enrollment for the selected account. When one exists, it
        /// preselects the wallet entry whose Id equals PaymentMethodId parsed as a Guid, and the
        /// purchase item with the same id. These selections replace the default set by
        /// LoadPurchaseItems, and they become null when nothing matches. A PaymentMethodId that is
        /// not a valid Guid string throws here.
        /// </summary>
        async Task LoadEnrollmentStatus()
        {
            try
            {
                var enrollmentResponse = await _autopayService
                    .GetActiveEnrollmentForCustomer((await _secureStorageService.GetCustomerId()).ToString(), SelectedAccount.AccountId);

                SelectedEnrollment = enrollmentResponse.DataOrThrow;

                if (SelectedEnrollment != null && PaymentMethods != null)
                {
                    SelectedPaymentMethod.Value = PaymentMethods.FirstOrDefault(pm => pm.Id == new Guid(SelectedEnrollment.PaymentMethodId));
                }
                if (SelectedEnrollment != null && PurchaseItems != null)
                {
                    SelectedPurchaseItem = PurchaseItems.FirstOrDefault(pi => pi.PurchaseItemId == (SelectedEnrollment.PurchaseItem.PurchaseItemId));
                }
            }
            catch (System.Net.WebException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                e.LogAndTrack();
                throw e;
            }

        }

        async Task LoadPurchaseItems()
        {
            try
            {
                var paymentItemsResponse = await _paymentService.GetAvailablePurchaseItemsForAccount(SelectedAccount.AccountId, true);
                var paymentItems = paymentItemsResponse.DataOrThrow;
                // Entries with an empty PurchaseItemId are dropped, and the first remaining item
                // becomes the default selection, or null when none remain.
                PurchaseItems = paymentItems.extensions.Where(x => x.PurchaseItemId != Guid.Empty).ToList();
                SelectedPurchaseItem = PurchaseItems.FirstOrDefault();
            }
            catch (Exception e)
            {
                e.LogAndTrack();
                throw e;
            }
        }

        async Task LoadPaymentMethods()
        {
            // This message replaces the HUD shown by LoadStatusAndItems; the success path
            // dismisses it.
            _hudService.Show(Resource.RetrievingWallet);

            try
            {
                var paymentMethodsResult = await _paymentService.GetPaymentMethods(await _secureStorageService.GetCustomerId());
                PaymentMethods = paymentMethodsResult.DataOrThrow;
                _hudService.Dismiss();
            }
            catch (Exception e)
            {
                e.LogAndTrack();
                throw e;
            }

        }

        /// <summary>
        /// Chooses which validators take part. While adding a new card, the saved-method picker is
        /// disabled and the card fields are enabled, with address fields depending on
        /// ShouldUsePhysicalAddress. Otherwise it is the reverse. Validation then runs over the
        /// validated properties collected from this view model.
        /// </summary>
        public bool IsValid()
        {
            SelectedPaymentMethod.Enabled = !IsAddNewCard;
            SetAddPaymentShouldValidate(IsAddNewCard);

            return MobileScreenViewModelHelpers.RunValidation(MobileScreenViewModelHelpers.GetValidatedProperties(this));
        }

        public async Task UpdateAutoPay()
        {
            // Cleared first to block repeated submits. It is set back to true on validation
            // failure, on a transient payment failure, and by the add-card completion when storing
            // the card fails.
            SubmitEnabled = false;

            if (IsValid())
            {
                try
                {
                    _hudService.Show("");

                    if (IsAddNewCard)
                    {
                        // This only starts tokenization and leaves the HUD up; enrollment
                        // continues in AddPaymentMethodCompletion once the card has been stored.
                        await AddPaymentMethod();
                    }
                    else
                    {
                        await CompleteAutoPayEnrollment();
                        _hudService.Dismiss();

                    }
                }
                catch (ServiceResponseException ex) when (ex.IsTransientPaymentFailure())
                {
                    // Transient payment failures map the API code to a specific message and
                    // re-enable submit so the user can retry.
                    switch (ex.ApiExceptionCode)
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

                    SubmitEnabled = true;
                }
                catch (Exception e)
                {
                    // Any other failure ends the flow: the setup error is shown and the user is
                    // sent to the dashboard.
                    _hudService.ShowAlert(Resource.AutoPaySetupError, Resource.Ok, null);
                    _navigationService.NavigateTo(Mobile.Shared.VelsaVio.Enums.ViewModelLocator.Dashboard);
                    e.LogAndTrack();
                }

            }
            else
            {
                SubmitEnabled = true;
            }

        }

        /// <summary>
        /// An active enrollment is updated with the chosen item and method. Otherwise, a new active
        /// enrollment is built with the selected account id as VehicleProgramId. An unsuccessful
        /// response is reported as not eligible, and any exception shows the setup error; both of
        /// those paths, like success, end on the dashboard.
        /// </summary>
        async Task CompleteAutoPayEnrollment()
        {
            try
            {
                DataServiceResponse<AutoPayEnrollment> result;
                if (SelectedEnrollment != null && SelectedEnrollment.IsActive)
                {
                    var autoPayEnrollment = SelectedEnrollment;
                    autoPayEnrollment.PurchaseItem = SelectedPurchaseItem;
                    autoPayEnrollment.PaymentMethodId = SelectedPaymentMethod.Value.Id.ToString();
                    result = await _autopayService.UpdateAutopayEnrollmentForAccount(autoPayEnrollment);
                }
                else
                {
                    var autoPayEnrollment = new AutoPayEnrollment
                    {
                        PurchaseItem = SelectedPurchaseItem,
                        PaymentMethodId = SelectedPaymentMethod.Value.Id.ToString(),
                        VehicleProgramId = SelectedAccount.AccountId,
                        IsActive = true
                    };
                    result = await _autopayService.EnrollAutopayForAccount(autoPayEnrollment);

                }

                if (result.Successful)
                {
                    await _hudService.ShowFeedbackPopup(SharedColors.DarkLightGrayColor,
                        SharedColors.LightDarkGrayColor,
                        "ic_success", Resource.Success, 2000);
                    _navigationService.NavigateTo(Mobile.Shared.VelsaVio.Enums.ViewModelLocator.Dashboard);
                }
                else
                {
                  
                    _hudService.ShowAlert(Resource.AccountNotEligibleForAutopay, Resource.Ok, () =>
                    {
                        _navigationService.NavigateTo(Mobile.Shared.VelsaVio.Enums.ViewModelLocator.Dashboard);
                    });
                }

            }
            catch (Exception e)
            {
                _hudService.ShowAlert(Resource.AutoPaySetupError, Resource.Ok, null);
                _navigationService.NavigateTo(Mobile.Shared.VelsaVio.Enums.ViewModelLocator.Dashboard);
                e.LogAndTrack();
            }
        }

        /// <summary>
        /// Switches to the main thread before touching the HUD and bound properties. On success, it
        /// replaces the wallet with the returned list, selects the entry whose id equals
        /// NewPaymentMethodId and resumes enrollment. On failure, it re-enables submit and shows
        /// the message for the response code.
        /// </summary>
        protected override void AddPaymentMethodCompletion(DataServiceResponse<AddPaymentMethodResponse> result)
        {
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                _hudService.Dismiss();
                if (result.Successful)
                {
                    PaymentMethods = result.Data.PaymentMethods;
                    SelectedPaymentMethod.Value = PaymentMethods.Single(pm => pm.Id == result.Data.NewPaymentMethodId);
                    await CompleteAutoPayEnrollment();
                }
                else
                {
                    SubmitEnabled = true;
                    _hudService.ShowAlert(result.ApiResponseCode.ToErrorString(), Resource.Ok, null);
                }
            });
        }
    }
}
