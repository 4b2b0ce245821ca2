/*
 * Collects an installation appointment during account onboarding. The user enters a postal code to
 * load stores, picks a store (which lets the upfront payment amount be fetched), then picks a
 * date, part of day and communication preference. Continue checks these choices one at a time,
 * builds an AppointmentRequest and hands it to the onboarding navigation helper. Skip navigates on
 * with no request.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Domain.Helpers;
using Domain.Models;
using Domain.Properties;
using Domain.Services;
using Domain.StaticData;
using Domain.Utils;
using Infrastructure.Enums;
using Mobile.Shared.Domain.ViewModels;
using Shared.Domain.Models;

using static Domain.Helpers.MobileScreenViewModelHelpers;

namespace Domain.ViewModels
{
    public class ScheduleAppointmentVM : ScreenViewModelBase
    {
        private OnboardingService _onboardingService;
        private PaymentService _paymentService;

        #region Validated Properties

        /// <summary>
        /// Valid for dates from tomorrow through 91 days from today, inclusive, and it starts at
        /// MinDate as of construction. Because MaxDate is midnight, any time of day on the last
        /// allowed day fails: today plus 91 days at 00:00 passes, but at 12:00 it does not.
        /// </summary>
        public ValidatedProperty<DateTime> SelectedDate { get; } = new ValidatedProperty<DateTime>
                                                                   (arg => arg >= MinDate && arg <= MaxDate, MinDate);
        public ValidatedProperty<StoreLocation> SelectedStore { get; } = new ValidatedProperty<StoreLocation>
                                                                         (arg => arg != null, null);

        #endregion

        #region Public Properties
        List<StoreLocation> _storeLocations = new List<StoreLocation>();
        public List<StoreLocation> StoreLocations
        {
            get
            {
                return _storeLocations;
            }
            set
            {
                SetProperty(ref _storeLocations, value);
            }
        }

        private string _postalCode;
        public string PostalCode
        {
            get
            {
                return _postalCode;
            }
            set
            {
                SetProperty(ref _postalCode, value);
            }
        }

        private string _promoCode;
        public string PromoCode
        {
            get
            {
                return _promoCode;
            }
            set
            {
                SetProperty(ref _promoCode, value);
            }
        }

        private decimal _upfrontPaymentAmount;
        public decimal UpfrontPaymentAmount
        {
            get
            {
                return _upfrontPaymentAmount;
            }
            set
            {
                SetProperty(ref _upfrontPaymentAmount, value);
            }
        }

        /// <summary>
        /// Both bounds are recomputed from DateTime.Today on every read, so the allowed window
        /// shifts if the clock passes midnight while the screen is open.
        /// </summary>
        public static DateTime MinDate => DateTime.Today.AddDays(1);
        public static DateTime MaxDate => DateTime.Today.AddDays(91);

        private PartOfDay _partOfDay;

        public PartOfDay PartOfDay
        {
            get
            {
                return _partOfDay;
            }
            set
            {
                SetProperty(ref _partOfDay, value);
            }
        }

        private CommunicationPreference _communicationPreference;

        public CommunicationPreference CommunicationPreference
        {
            get { return _communicationPreference; }
            set { SetProperty(ref _communicationPreference, value); }
        }


        #endregion

        public ScheduleAppointmentVM(OnboardingService onboardingService,
                                     PaymentService paymentService)
        {
            _onboardingService = onboardingService;
            _paymentService = paymentService;
            // This is a static flag on the navigation helper, so it stays set after this view
            // model is gone.
            AccountOnboardingNavigationHelper.NextPageBackButtonEnabled = true;
        }

        #region Navigation

        public async Task GetStores()
        {
            // The code must parse as an Int32, though the parsed value is discarded and the
            // original string is sent. "90210" passes, while a code with letters or an inner space
            // shows the invalid-postal-code alert.
            if (int.TryParse(_postalCode, out int value))
            {
                try
                {
                    _hudService.Show(Resource.RetrievingStore);

                    var customerId = await _secureStorageService.GetCustomerId();

                    var stores = await _onboardingService.GetStoresByZip(_postalCode, customerId.ToString()).DataAsync();

                    _hudService.Dismiss();

                    // A null result clears the list to empty rather than leaving earlier stores
                    // shown.
                    StoreLocations = stores ?? new List<StoreLocation>();
                }
                catch(Exception ex)
                {
                    _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok, null);

                    ex.LogAndTrack();
                }
                
            }
            else
            {
                _hudService.ShowAlert(Resource.InvalidPostalCode, Resource.Ok, null);
            }   
        }

        public async Task GetUpfrontPaymentAmount()
        {
            try
            {
                _hudService.Show(string.Empty);

                // SelectedStore.Value is dereferenced directly, so calling this with no store
                // selected throws. That lands in the catch, which sets the amount to zero.
                var item = await _paymentService.GetUpfrontPaymentItem(AccountOnboardingNavigationHelper.VehicleProgramID, SelectedStore.Value.Id).DataOrThrowAsync();

                // A null item or a null total gives zero.
                UpfrontPaymentAmount = item?.Total ?? decimal.Zero;
            }
            catch (Exception ex)
            {
                UpfrontPaymentAmount = decimal.Zero;

                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok, null);

                ex.LogAndTrack();
            }
            finally
            {
                // Runs after the catch too, so the progress HUD is closed whether or not an alert
                // was shown.
                _hudService.Dismiss();
            }
        }

        public async Task Continue()
        {
            // Only an unset date is rejected here. The date range is enforced by the SelectedDate
            // validator through IsValid, which this method does not call.
            if (SelectedDate == null || SelectedDate.Value == default(DateTime))
            {
                _hudService.ShowAlert(Resource.SelectInstallationDateError, Resource.Ok, null);

                return;
            }

            if (string.IsNullOrWhiteSpace(PostalCode))
            {
                _hudService.ShowAlert(Resource.SearchByPostalCode, Resource.Ok, null);
                return;
            }

            // A missing store reuses the postal-code search prompt, since stores only appear after
            // a postal-code search.
            if (SelectedStore == null || SelectedStore.Value == null)
            {
                _hudService.ShowAlert(Resource.SearchByPostalCode, Resource.Ok, null);
                return;
            }

            // The checks run in this order and stop at the first failure, so at most one alert is
            // shown per attempt.
            if (CommunicationPreference == CommunicationPreference.None)
            {
                _hudService.ShowAlert(Resource.SelectCommunicationPreference, Resource.Ok, null);
                return;
            }

            // The date goes out in the invariant culture's format, whatever the device's culture.
            var appointmentRequest = new AppointmentRequest()
            {
                AccountId = AccountOnboardingNavigationHelper.VehicleProgramID.ToString(),
                CustomerId = (await _secureStorageService.GetCustomerId()).ToString(),
                CommunicationPreference = (int)CommunicationPreference,
                PartOfDay = (int)PartOfDay,
                Date = SelectedDate.Value.ToString(System.Globalization.CultureInfo.InvariantCulture),
                Store = SelectedStore.Value,
                UpfrontPaymentPrice = UpfrontPaymentAmount,
                ZipPostalCode = PostalCode,
                PromoCode = PromoCode
            };

            // The request is handed to the navigation helper rather than sent from here.
            AccountOnboardingNavigationHelper.NavigateAccountOnboarding(DeviceType.Phone, false, false, appointmentRequest);
        }

        public bool IsValid => MobileScreenViewModelHelpers.RunValidation(ValidatedProperties);

        public void Skip()
        {
            // Navigates with only the true flag and no appointment request.
            AccountOnboardingNavigationHelper.NavigateAccountOnboarding(DeviceType.Phone, true);
        }

        #endregion
    }
}
