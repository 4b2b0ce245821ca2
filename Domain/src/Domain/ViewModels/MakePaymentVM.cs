/*
 * Runs a payment screen. On first appearance it loads the customer's account summaries, each with
 * its latest payment summary, and selects either the account passed in navigation or the first
 * one. GetPaymentItems then fetches that account's extensions, unlock codes, balance items,
 * lockout resets and a configured breath-check kit item, and pre-fills PaymentAmount from the
 * balance. GoToPaymentConfirmation turns the user's choices into a purchase list, has the payment
 * service inflate it with prices and taxes, totals it and navigates to the review screen. Each
 * remote call is wrapped by showing and dismissing the hud, and failures are shown as alerts and
 * logged.
 */
using System;
using Domain.Models;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using Domain.Services;
using VelsaVio.Interfaces;
using Mobile.Shared.Domain.ViewModels;
using Domain.Models.NavigationParameters;
using Domain.Utils;
using static Domain.Models.PaymentReview;
using Infrastructure.Enums;
using Domain.Properties;
using System.Text.RegularExpressions;
using Xamarin.Essentials;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.VelsaVio.Helpers;
using Mobile.Shared.VelsaVio.Enums;

namespace Domain.ViewModels
{
    public class MakePaymentVM : ScreenViewModelBase
    {
        DashboardService _dashboardService;
        PaymentService _paymentService;
        AutopayService _autopayService;
        OnboardingService _onboardingService;
        IAppConfig _appConfig;
        UserService _userService;
        private AccountService _accountService;

        /// <summary>
        /// Starts as an empty list, and the AccountSummaries setter swaps null for an empty list,
        /// so bindings never see null here.
        /// </summary>
        private List<AccountSummary> _accountSummaries = new List<AccountSummary>();
        private List<PurchaseItem> _extensionPurchaseItems;
        private List<PurchaseItem> _autopayPurchaseItems;
        private List<PurchaseItem> _codePurchaseItems;
        private PurchaseItem _partialBalancePurchaseItem;
        private PurchaseItem _fullBalancePurchaseItem;
        private PurchaseItem _violationLockoutResetItem;

        private AccountSummary _selectedAcconut;
        private PurchaseItem _selectedExtension;
        private PurchaseItem _selectedAutopayOption;
        private PurchaseItem _selectedUnlockCodeItem;
        private PurchaseItem _selectedViolationLockoutResetItem;
        /// <summary>
        /// Filled by GetPaymentItems from the physical items whose id equals the configured kit id,
        /// and null when none matches. GoToPaymentConfirmation adds it to the purchase list when
        /// ShouldIncludePurchaseBreathCheckDevice is set.
        /// </summary>
        private PurchaseItem _breathCheckDeviceKitItem;
        /// <summary>
        /// Held as text because it is bound to an entry field. Every consumer parses it with
        /// decimal.TryParse, so "0" reads as zero until an account's balance replaces it.
        /// </summary>
        private string _paymentAmount = "0";
        private string _paymentAmountInfo = Resource.FullBalancePaymentNeeded;
        private string _paymentAmountError;
        /// <summary>
        /// Guid.Empty means no account was passed in navigation. In that case LoadAccountData
        /// selects the first account and ViewAppearing hides the back button.
        /// </summary>
        private Guid _accountId;

        /// <summary>
        /// Accepts exactly four hex digits in either case across the whole string. For example,
        /// "0aF3" matches, while "0aF", "0aF3 " and "0aG3" do not.
        /// </summary>
        public static Regex UnlockChallengeValidationRegex = new Regex("^[a-fA-F0-9]{4}$");

        private bool _unlockCodeNeeded;
        private string _nextPaymentDueDate;
        private string _lastPaymentReceived;
        private bool _isEligibileForAutoPay;
        private bool _shouldSetupAutoPay;
        private bool _shouldIncludePurchaseBreathCheckDevice;
        private string _nextServiceDate;
        /// <summary>
        /// Set only at the end of a successful LoadAccountData, so a failed load is retried on the
        /// next appearance.
        /// </summary>
        private bool _hasBeenLoaded;
        private bool _showBackButton;
        private bool _storeEnabled;
        private bool _hidePurchaseBreathCheckDevice;

        public bool HasBeenLoaded
        {
            get { return _hasBeenLoaded; }
            set { SetProperty(ref _hasBeenLoaded, value); }
        }

        public bool ShowBackButton
        {
            get { return _showBackButton; }
            set { SetProperty(ref _showBackButton, value); }
        }

        public bool HidePurchaseBreathCheckDevice
        {
            get { return _hidePurchaseBreathCheckDevice; }
            set { Set(ref _hidePurchaseBreathCheckDevice, value); }
        }

        bool _isPaymentEnabledForSelectedAccount;
        /// <summary>
        /// Besides storing the flag, the setter raises a change for MakePaymentInstructionsMessage,
        /// because that computed tuple reads this flag and would otherwise not refresh.
        /// </summary>
        bool IsPaymentDisabledForSelectedAccount
        {
            get { return _isPaymentEnabledForSelectedAccount; }
            set
            {
                SetProperty(ref _isPaymentEnabledForSelectedAccount, value);
                RaisePropertyChanged(nameof(MakePaymentInstructionsMessage));
            }
        }

        /// <summary>
        /// Gives the view both the text and its colour: a gray instruction when payment is allowed,
        /// and the disallowed message in the error colour otherwise.
        /// </summary>
        public (string, PSColor) MakePaymentInstructionsMessage
        {
            get
            {
                if (!IsPaymentDisabledForSelectedAccount)
                {
                    return (Resource.SelectAmountOfTimeToAdd, Theme.GRAY_PRIMARY_TEXT_COLOR);
                }

                return (Resource.PaymentDisallowed, Theme.ERROR_COLOR);
            }
        }

        /// <summary>
        /// The navigation parameter is read only before the first successful load, whereas
        /// ShowBackButton is recomputed on every appearance. A parameter of any other type leaves
        /// _accountId empty, which leads to the first-account default.
        /// </summary>
        public override async Task ViewAppearing(object navParam)
        {
            await base.ViewAppearing(navParam);
            if (!HasBeenLoaded)
            {
                if (navParam is MakePaymentParam)
                {
                    var param = navParam as MakePaymentParam;
                    _accountId = param.AccountId;
                    HidePurchaseBreathCheckDevice = param.HidePurchaseBreathCheckDevice;
                }

                // The load is started here and continues after this method returns, so
                // SelectedAccount may still be null while the view first renders.
                LoadAccountData();
            }

            ShowBackButton = _accountId != Guid.Empty;
        }

        public MakePaymentVM(DashboardService dashboardService, PaymentService paymentService, AutopayService autopayService, OnboardingService onboardingService, IAppConfig appConfig, UserService userService, AccountService accountService)
        {
            _dashboardService = dashboardService;
            _paymentService = paymentService;
            _autopayService = autopayService;
            _onboardingService = onboardingService;
            _appConfig = appConfig;
            _userService = userService;
            _accountService = accountService;
            // The validator accepts any value while UnlockCodeNeeded is false. Once it is true,
            // the value must be non-null and match UnlockChallengeValidationRegex. The initial
            // value is an empty string.
            ChallengeCode = new ValidatedProperty<string>(arg => UnlockCodeNeeded ? arg != null && UnlockChallengeValidationRegex.IsMatch(arg) : true, string.Empty);
        }

        public string NextServiceDate
        {
            get { return _nextServiceDate; }
            set { SetProperty(ref _nextServiceDate, value); }
        }

        public bool ShouldSetupAutoPay
        {
            get { return _shouldSetupAutoPay; }
            set {
                // Options are reloaded only on a change from false to true. Setting true again, or
                // setting false, does not refetch. The load starts before the new flag is stored.
                if (value && value != _shouldSetupAutoPay)
                {
                    LoadAutopayOptions();
                }
                
                SetProperty(ref _shouldSetupAutoPay, value); 
            }
        }

        public bool ShouldIncludePurchaseBreathCheckDevice
        {
            get { return _shouldIncludePurchaseBreathCheckDevice; }
            set { SetProperty(ref _shouldIncludePurchaseBreathCheckDevice, value); }
        }

        public bool IsEligibileForAutoPay
        {
            get { return _isEligibileForAutoPay; }
            set { SetProperty(ref _isEligibileForAutoPay, value); }
        }

        public string NextPaymentDueDate
        {
            get { return _nextPaymentDueDate; }
            set { SetProperty(ref _nextPaymentDueDate, value); }
        }

        public string LastPaymentReceived
        {
            get { return _lastPaymentReceived; }
            set { SetProperty(ref _lastPaymentReceived, value); }
        }

        public List<AccountSummary> AccountSummaries
        {
            get { return _accountSummaries; }
            set { SetProperty(ref _accountSummaries, value ?? new List<AccountSummary>()); }
        }

        public List<PurchaseItem> ExtensionPurchaseItems
        {
            get { return _extensionPurchaseItems; }
            set { SetProperty(ref _extensionPurchaseItems, value); }
        }

        public List<PurchaseItem> AutopayPurchaseItems
        {
            get { return _autopayPurchaseItems; }
            set { SetProperty(ref _autopayPurchaseItems, value); }
        }

        public List<PurchaseItem> CodePurchaseItems
        {
            get { return _codePurchaseItems; }
            set { SetProperty(ref _codePurchaseItems, value); }
        }

        public PurchaseItem PartialBalancePurchaseItem
        {
            get { return _partialBalancePurchaseItem; }
            set { SetProperty(ref _partialBalancePurchaseItem, value); }
        }

        public PurchaseItem FullBalancePurchaseItem
        {
            get { return _fullBalancePurchaseItem; }
            set { SetProperty(ref _fullBalancePurchaseItem, value); }
        }

        /// <summary>
        /// Computed from the two balance items with no change notification of its own, so
        /// GetPaymentItems raises it explicitly after setting both items.
        /// </summary>
        public bool HasBalancePurchaseItems => PartialBalancePurchaseItem != null || FullBalancePurchaseItem != null;

        public PurchaseItem ViolationLockoutResetItem
        {
            get { return _violationLockoutResetItem; }
            set { SetProperty(ref _violationLockoutResetItem, value); }
        }

        public AccountSummary SelectedAccount
        {
            get { return _selectedAcconut; }
            set { SetProperty(ref _selectedAcconut, value); }
        }

        public PurchaseItem SelectedExtension
        {
            get { return _selectedExtension; }
            set { SetProperty(ref _selectedExtension, value); }
        }

        public PurchaseItem SelectedAutopayOption
        {
            get { return _selectedAutopayOption; }
            set { SetProperty(ref _selectedAutopayOption, value); }
        }

        public ValidatedProperty<string> ChallengeCode { get; }

        public PurchaseItem SelectedUnlockCodeItem
        {
            get { return _selectedUnlockCodeItem; }
            set { SetProperty(ref _selectedUnlockCodeItem, value); }
        }

        public PurchaseItem SelectedViolationLockoutResetItem
        {
            get { return _selectedViolationLockoutResetItem; }
            set { SetProperty(ref _selectedViolationLockoutResetItem, value); }
        }

        public string PaymentAmount
        {
            get { return _paymentAmount; }
            set { SetProperty(ref _paymentAmount, value); }
        }

        public string PaymentAmountInfo
        {
            get { return _paymentAmountInfo; }
            set { SetProperty(ref _paymentAmountInfo, value); }
        }

        public string PaymentAmountError
        {
            get { return _paymentAmountError; }
            set { SetProperty(ref _paymentAmountError, value); }
        }

        public bool UnlockCodeNeeded
        {
            get { return _unlockCodeNeeded; }
            set { SetProperty(ref _unlockCodeNeeded, value); }
        }

        public bool StoreEnabled
        {
            get { return _storeEnabled; }
            set { SetProperty(ref _storeEnabled, value); }
        }

        /// <summary>
        /// Requires SelectedAccount to be non-null. A null date or DateTime.MinValue is shown as
        /// the not-available text rather than a formatted date, and an account with no recent
        /// payment shows the no-payments text instead of an amount.
        /// </summary>
        public void GetImportantAccountInfo()
        {
            NextPaymentDueDate = SelectedAccount.NextPaymentDueDate !=null && SelectedAccount.NextPaymentDueDate.Value != DateTime.MinValue ? SelectedAccount.NextPaymentDueDate.Value.ToCulturedShortDateString() : Resource.NA;
            NextServiceDate = SelectedAccount.NextPhysicalServiceDate != null && SelectedAccount.NextPhysicalServiceDate.Value != DateTime.MinValue ? SelectedAccount.NextPhysicalServiceDate.Value.ToCulturedShortDateString() : Resource.NA;
            LastPaymentReceived = SelectedAccount.PaymentSummary?.MostRecentPayment != null ? SelectedAccount.PaymentSummary.MostRecentPayment.Amount.FormatCurrency() : Resource.NoPaymentsReceived;
        }

        /// <summary>
        /// Only an amount equal to the balance clears the error. With a balance of 50, "50" gives
        /// an empty error, "60" gives the too-high message, "20" gives the full-balance-needed
        /// message, and "abc" gives the enter-a-valid-value message. With no selected account, the
        /// previous error is left in place.
        /// </summary>
        public void ValidatePaymentAmount()
        {
            if (SelectedAccount == null)
            {
                return;
            }

            if (decimal.TryParse(PaymentAmount, out decimal amount))
            {
                if (amount == SelectedAccount.AccountBalance)
                {
                    PaymentAmountError = "";
                }
                else if (amount > SelectedAccount.AccountBalance)
                {
                    PaymentAmountError = Resource.AmountHigherCantBeApplied;
                }
                else
                {
                    PaymentAmountError = Resource.FullBalancePaymentNeeded;
                }
            }
            else
            {
                PaymentAmountError = Resource.EnterValidValue;
            }
        }

        /// <summary>
        /// Needs SelectedAccount to be set before the call. Any failure in fetching or in the
        /// single-item lookups below falls into the catch and shows an alert.
        /// </summary>
        public async Task GetPaymentItems()
        {
            try
            {
                _hudService.Show(Resource.RetrievingPurchaseItems);

                var availablePurchaseitemsForAccount = await (_paymentService.GetAvailablePurchaseItemsForAccount(SelectedAccount.AccountId)).DataOrThrowAsync();
                var extensions = availablePurchaseitemsForAccount.extensions;
                var codes = availablePurchaseitemsForAccount.codes;
                // The configured id is parsed into a Guid for each physical item. SingleOrDefault
                // throws when two items share that id, and that error is handled by the catch like
                // a fetch error.
                _breathCheckDeviceKitItem = availablePurchaseitemsForAccount.physicalItems.Where(pi => pi.PurchaseItemId == new Guid(_appConfig.BreathCheckKitPurchaseItemId)).SingleOrDefault();
                _hudService.Dismiss();
                ExtensionPurchaseItems = extensions;
                CodePurchaseItems = codes;

                // Payment is marked disabled in either of two cases. The first is when the only
                // extension offered is a placeholder with an empty id. The second is when the
                // device is not a phone and the account has no paid lockout date; for example, a
                // non-phone account with PaidLockoutDate null is disabled even if real extensions
                // exist.
                IsPaymentDisabledForSelectedAccount = (ExtensionPurchaseItems?.Count == 1 && ExtensionPurchaseItems.Single()?.PurchaseItemId == Guid.Empty) || (SelectedAccount.DeviceType != DeviceType.Phone && !SelectedAccount.PaidLockoutDate.HasValue);

                // Each balance type is expected at most once; a duplicate type makes
                // SingleOrDefault throw into the catch.
                PartialBalancePurchaseItem = availablePurchaseitemsForAccount.balances.SingleOrDefault(i => i.PurchaseType == PurchaseType.PartialBalance);
                FullBalancePurchaseItem = availablePurchaseitemsForAccount.balances.SingleOrDefault(i => i.PurchaseType == PurchaseType.FullBalance);
                RaisePropertyChangedOnMainThread(nameof(HasBalancePurchaseItems));

                // With an unpaid balance and a balance item available, the amount is pre-filled
                // with the balance, and decimal.ToString and the later TryParse calls both use the
                // current culture. Without a balance item, the amount stays zero and the info text
                // explains that balance payment is off.
                if (SelectedAccount.HasUnpaidBalance)
                {
                    if (HasBalancePurchaseItems)
                    {
                        PaymentAmount = SelectedAccount.AccountBalance.ToString();
                    }
                    else
                    {
                        PaymentAmount = 0.ToString();
                        PaymentAmountInfo = Resource.PaymentOfBalanceIsDisabled;
                    }
                }
                else
                {

                    PaymentAmount = 0.ToString();
                }

                // Only the first lockout reset offered is exposed, even when several are returned.
                ViolationLockoutResetItem = availablePurchaseitemsForAccount.violationLockoutResets.FirstOrDefault();

                // Defaults the picker to the first extension, which may be the empty-id
                // placeholder. GoToPaymentConfirmation skips that placeholder when it builds the
                // purchase list.
                if (ExtensionPurchaseItems != null && ExtensionPurchaseItems.Any())
                {
                    SelectedExtension = ExtensionPurchaseItems[0];
                }
            }
            catch (Exception ex)
            {
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok, null);
                ex.LogAndTrack();
            }
        }

        /// <summary>
        /// Requests the account's items with the second argument set to true and keeps only
        /// extensions with a real id, so placeholders never appear as autopay choices. The first
        /// remaining option is preselected.
        /// </summary>
        public async Task LoadAutopayOptions()
        {
            try
            {
                _hudService.Show(Resource.RetrievingPurchaseItems);
                var availablePurchaseItemsForAccount = await _paymentService.GetAvailablePurchaseItemsForAccount(SelectedAccount.AccountId, true).DataOrThrowAsync();
                var autopayPurchaseItems = availablePurchaseItemsForAccount.extensions.Where(x => x.PurchaseItemId != Guid.Empty);
                AutopayPurchaseItems = autopayPurchaseItems.ToList();
                _hudService.Dismiss();
                if (AutopayPurchaseItems != null && AutopayPurchaseItems.Count() > 0)
                {
                    SelectedAutopayOption = AutopayPurchaseItems[0];
                }
            }
            catch (Exception ex)
            {
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok, null);
                ex.LogAndTrack();
            }
        }

        /// <summary>
        /// Reads the stored customer id, loads the user to get StoreEnabled, then loads the payment
        /// account summaries and attaches each account's most recent payment summary.
        /// </summary>
        public async Task LoadAccountData()
        {
            try
            {
                _hudService.Show(Resource.RetrievingAccountInfo);

                var customerId = await _secureStorageService.GetCustomerId();

                var userResponse = await _userService.GetUser(customerId.ToString());

                // A response without data throws here. The general catch below then shows the
                // alert and sends the user to the dashboard once the alert is acknowledged.
                StoreEnabled = (userResponse.Data ?? throw new Exception("error loading user")).StoreEnabled;

                var accountSummaries = (await _dashboardService.GetPaymentAccountSummaryByCustomer(customerId, false)).DataOrThrow;
                // The payment summaries are fetched concurrently. Task.WhenAll returns the results
                // in input order, and each summary object is updated in place.
                accountSummaries = (await Task.WhenAll(accountSummaries.Select(async a => {
                    a.PaymentSummary = await _paymentService.GetMostRecentPaymentSummary(a.AccountId).DataAsync();
                    return a;
                }))).ToList();

                _hudService.Dismiss();
                // With an account id from navigation, the matching account is selected, or null if
                // none matches. SingleOrDefault throws on duplicate ids. Without an id, the first
                // account is selected.
                if (accountSummaries != null && accountSummaries.Any() && _accountId != Guid.Empty)
                {
                    SelectedAccount = accountSummaries.Where(a => a.AccountId == _accountId).SingleOrDefault();
                }
                else if (accountSummaries != null && accountSummaries.Any())
                {
                    SelectedAccount = accountSummaries.FirstOrDefault();
                }
                else
                {
                    SelectedAccount = null;
                }
                // The list is published after SelectedAccount is chosen, and HasBeenLoaded is set
                // last so that only a complete load counts.
                AccountSummaries = accountSummaries;
                HasBeenLoaded = true;
            }
            catch (System.Net.WebException ex)
            {
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok, null);
                ex.LogAndTrack();
            }
            catch (Exception ex)
            {
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok, () =>
                {
                    _navigationService.NavigateTo(ViewModelLocator.Dashboard);
                });
                ex.LogAndTrack();
            }
        }

        /// <summary>
        /// Does nothing without a selected account. Error handling is local, so a failure leaves
        /// IsEligibileForAutoPay at its previous value.
        /// </summary>
        public async Task LoadAutoPayEligibility()
        {
            if (SelectedAccount != null)
            {
                try
                {
                    var autoPayEligibilityResult = await _autopayService.CheckAutoPayEligibility(SelectedAccount.AccountId).DataOrThrowAsync();

                    // The service's eligibility flag wins. Failing that, an account counts as
                    // eligible when its only state is Locked and IsLrom is true: states [Locked]
                    // with IsLrom qualifies, while [Locked, Active] does not.
                    IsEligibileForAutoPay = autoPayEligibilityResult.AutoPayEligibility || (autoPayEligibilityResult.AccountStates.Count == 1 && autoPayEligibilityResult.AccountStates.Single() == AccountState.Locked && SelectedAccount.IsLrom);
                }
                catch (Exception ex)
                {
                    _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok, null);
                    ex.LogAndTrack();
                }
            }
        }

        /// <summary>
        /// Assumes SelectedAccount is set. The amount checks run before the hud is shown, so those
        /// alerts need no dismissal.
        /// </summary>
        public async Task GoToPaymentConfirmation()
        {
            if (!decimal.TryParse(PaymentAmount, out decimal decimalPaymentAmount))
            {
                _hudService.ShowAlert(Resource.EnterValidValue, Resource.Ok, null);
                return;
            }

            // The overpayment guard applies only when the account reports an unpaid balance.
            if (SelectedAccount.HasUnpaidBalance && SelectedAccount.AccountBalance < decimalPaymentAmount)
            {
                _hudService.ShowAlert(Resource.PaymentCantBeHigherThanBalance, Resource.Ok, null);

                return;
            }

            try
            {
                _hudService.Show(Resource.ValidatingPurchaseItems);
                bool purchasingUnlockCode = false;

                var purchaseItems = new List<PurchaseItem>();

                // Extensions, unlock codes and lockout resets are added only when the amount
                // equals the balance exactly. A zero balance with the amount "0" also qualifies,
                // which is how accounts that owe nothing can buy extensions.
                if (SelectedAccount.AccountBalance == decimalPaymentAmount)
                {
                    
                    // The empty-id placeholder extension is skipped, so "no extension" adds
                    // nothing.
                    if (SelectedExtension != null && SelectedExtension.PurchaseItemId != Guid.Empty)
                    {
                        purchaseItems.Add(new PurchaseItem { PurchaseItemId = SelectedExtension.PurchaseItemId });
                    }

                    // A challenge code that was typed without a chosen unlock option is rejected
                    // rather than ignored.
                    if (!string.IsNullOrEmpty(ChallengeCode.Value) && SelectedUnlockCodeItem == null)
                    {
                        _hudService.ShowAlert(Resource.SelectUnlockCodeOption, Resource.Ok, null);
                        return;
                    }

                    // A real unlock option needs a non-empty code checked by the payment service.
                    // Any exception counts as an invalid code, and the finally block clears the
                    // validation hud on both outcomes.
                    if (SelectedUnlockCodeItem != null && SelectedUnlockCodeItem.PurchaseItemId != Guid.Empty)
                    {
                        if (string.IsNullOrEmpty(ChallengeCode.Value))
                        {
                            _hudService.Dismiss();
                            _hudService.ShowAlert(Resource.ValidChallengeCodeRequired, Resource.Ok, null);
                            return;
                        }
                        try
                        {
                            _hudService.Show(Resource.ValidatingChallengeCode);
                            var valid = await _paymentService.ValidateChallengeCode(ChallengeCode.Value, SelectedUnlockCodeItem.PurchaseItemId).DataOrThrowAsync();
                        }
                        catch (Exception)
                        {
                            _hudService.ShowAlert(Resource.ErrorValidatingChallengeCode, Resource.Ok, null);
                            return;
                        }
                        finally
                        {
                            _hudService.Dismiss();
                        }

                        // Recorded so the challenge code is copied into the review only when an
                        // unlock code is actually being bought.
                        purchasingUnlockCode = true;
                        
                        purchaseItems.Add(new PurchaseItem { PurchaseItemId = SelectedUnlockCodeItem.PurchaseItemId });
                    }
                    
                    if (SelectedViolationLockoutResetItem != null)
                    {
                        purchaseItems.Add(new PurchaseItem { PurchaseItemId = SelectedViolationLockoutResetItem.PurchaseItemId });
                    }
                }

                // Picks at most one balance item. With a balance of 80, "30" adds the partial item
                // priced 30, "80" adds the full item priced 80, and "0" adds neither. If the
                // matching item is absent, nothing is added for the balance.
                if (SelectedAccount.AccountBalance > 0 && PartialBalancePurchaseItem != null && decimalPaymentAmount > 0 && SelectedAccount.AccountBalance > decimalPaymentAmount)
                {
                    purchaseItems.Add(new PurchaseItem { PurchaseItemId = PartialBalancePurchaseItem.PurchaseItemId, Price = decimal.Parse(PaymentAmount) });
                }
                else if (SelectedAccount.AccountBalance > 0 && FullBalancePurchaseItem != null && SelectedAccount.AccountBalance == decimalPaymentAmount)
                {
                    purchaseItems.Add(new PurchaseItem { PurchaseItemId = FullBalancePurchaseItem.PurchaseItemId, Price = decimal.Parse(PaymentAmount) });
                }
                
                // An empty list means neither a balance payment nor any add-on was chosen, so the
                // user is asked to select something.
                if (!purchaseItems.Any())
                {
                    _hudService.Dismiss();
                    _hudService.ShowAlert(Resource.SelectExtensionOrUnlockCode, Resource.Ok, null);
                    return;
                }

                Address shippingAddress = null;
                
                // The kit is appended as fetched, and the customer's mailing address becomes the
                // shipping address. A failed customer lookup aborts with an alert.
                if (ShouldIncludePurchaseBreathCheckDevice)
                {
                    purchaseItems.Add(_breathCheckDeviceKitItem);
                    var customerResponse = await _onboardingService.GetCustomer((await _secureStorageService.GetCustomerId()).ToString(), true, null);
                    if (!customerResponse.Successful)
                    {
                        _hudService.ShowAlert(Resource.ErrorGettingUser, Resource.Ok, null);
                        return;
                    }
                    var customer = customerResponse.DataOrThrow;
                    shippingAddress = customer.MailAddress;
                }
                // Regular items are inflated with false, while the autopay option is inflated
                // separately with true. Only the first inflated autopay item is kept.
                var response = await _paymentService.InflatePurchaseItems(SelectedAccount.AccountId, purchaseItems, false).DataOrThrowAsync();
                var paymentReview = new PaymentReview
                {
                    PurchaseItems = response.ToList(),
                    ShippingAddress = shippingAddress
                };

                if (SelectedAutopayOption != null && SelectedAutopayOption.PurchaseItemId != Guid.Empty && ShouldSetupAutoPay)
                {
                    paymentReview.AutomaticPaymentItem = (await _paymentService.InflatePurchaseItems(SelectedAccount.AccountId, new[] { SelectedAutopayOption }, true)).DataOrThrow.FirstOrDefault();
                }

                if (purchasingUnlockCode)
                {
                    paymentReview.ChallengeCode = ChallengeCode.Value;
                }

                // Totals come from the inflated items returned by the service, not from the typed
                // amount, so server prices and taxes decide the review figures.
                paymentReview.SubTotal = GetSubTotal(paymentReview.PurchaseItems);
                paymentReview.Taxes = GetTaxTotal(paymentReview.PurchaseItems);
                paymentReview.TotalCost = paymentReview.Taxes + paymentReview.SubTotal;
                paymentReview.Account = SelectedAccount;
                paymentReview.ShouldSetupAutoPay = ShouldSetupAutoPay;
                // The returned data is cast straight to bool.
                paymentReview.SystemCanBeProvisionedRemotely = (bool)(await _accountService.CanLockoutDateBeAdvancedRemotely(SelectedAccount.AccountId).DataOrThrowAsync());
                
                _hudService.Dismiss();
                _navigationService.NavigateTo(ViewModelLocator.PaymentReview, paymentReview);
            }
            catch (Exception ex)
            {
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok, null);
                ex.LogAndTrack();
            }
            finally
            {
                // Dismisses the hud on every exit from the try block, including the early returns
                // above.
                _hudService.Dismiss();
            }
        }

        /// <summary>
        /// For an item with sub-items, the sub-item prices are summed in place of the item's own
        /// price. For example, an item priced 10 with sub-items of 4 and 5 contributes 9.
        /// PurchaseSubItems must be non-null on every item.
        /// </summary>
        decimal GetSubTotal(List<PurchaseItem> items)
        {
            decimal subTotal = 0;
            
            foreach (var item in items)
            {
                if (item.PurchaseSubItems.Count > 0)
                {
                    foreach (var subitem in item.PurchaseSubItems)
                    {
                        subTotal += subitem.Price;
                    }
                }
                else
                {
                    subTotal += item.Price;
                }
            }

            return subTotal;
        }

        /// <summary>
        /// Uses the same sub-item rule as GetSubTotal, but sums Tax. Sub-item taxes of 0.40 and
        /// 0.50 give 0.90 for that item.
        /// </summary>
        decimal GetTaxTotal(List<PurchaseItem> items)
        {
            decimal taxTotal = 0;

            foreach (var item in items)
            {
                if (item.PurchaseSubItems.Count > 0)
                {
                    foreach (var subitem in item.PurchaseSubItems)
                    {
                        taxTotal += subitem.Tax;
                    }
                }
                else
                {
                    taxTotal += item.Tax;
                }
            }

            return taxTotal;
        }

        public void ShowTermsConditions()
        {
            _hudService.ShowAlert(Resource.TermsConditionsText, Resource.Ok, null);
        }

        /// <summary>
        /// An unparsable amount is treated as 0. With a balance of 25, "25" allows purchase while
        /// "20" and "abc" do not. With a zero or negative balance, any amount is allowed.
        /// </summary>
        public bool CanPurchaseItems
        {
            get
            {
                if (SelectedAccount == null)
                    return false;
                
                if (SelectedAccount.AccountBalance > 0 && (decimal.TryParse(PaymentAmount, out decimal doublePaymentAmount) ? doublePaymentAmount : 0) != SelectedAccount.AccountBalance)
                    return false;

                return true;
            }
        }
    }
}
