/*
 * Loads the signed-in customer's saved payment methods when the screen appears, and lets the user
 * remove the selected one or add a new one. The list comes from the server on load and again after
 * each removal, while a successful add replaces it with the list returned in the add response.
 * Removal asks for confirmation and does its work in the Yes callback, using
 * SelectedPaymentMethod. Adding runs through the inherited AddPaymentMethod after validation, and
 * AddPaymentMethodCompletion applies the result on the main thread. SubmitEnabled is turned off
 * when Continue starts and turned back on along the paths that end here.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Domain.Services;
using Domain.Models;
using Domain.Utils;
using Domain.Helpers;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.VelsaVio.Enums;
using Xamarin.Essentials;
using VelsaVio.Helpers;

namespace Domain.ViewModels
{
    public class PaymentMethodsVM : BaseAddPaymentMethodVM
    {
        /// <summary>
        /// SubmitEnabled is switched back on along every failure or cancel path below, so the
        /// submit button is never left disabled.
        /// </summary>
        private IEnumerable<PaymentMethod> _paymentMethods;
        private PaymentMethod _selectedPaymentMethod;
        private bool _addingPaymentMethod;

        /// <summary>
        /// Passed as the display time to both success feedback popups, so each success path waits
        /// this long before going on.
        /// </summary>
        const int _timeout = 2000;
        /// <summary>
        /// Image name shown by both success popups.
        /// </summary>
        readonly string _successImage = "ic_success";

        public PaymentMethodsVM(PaymentService paymentService, OnboardingService onboardingService)
            : base(paymentService, onboardingService)
        {
        }

        public PaymentMethod SelectedPaymentMethod
        {
            get => _selectedPaymentMethod;
            set => SetProperty(ref _selectedPaymentMethod, value);
        }

        public IEnumerable<PaymentMethod> PaymentMethods
        {
            get => _paymentMethods;
            set => SetProperty(ref _paymentMethods, value);
        }

        /// <summary>
        /// Nothing here sets this to true; only a successful add completion sets it back to false.
        /// </summary>
        public bool AddingPaymentMethod
        {
            get => _addingPaymentMethod;
            set => SetProperty(ref _addingPaymentMethod, value);
        }

        public override async Task ViewAppearing(object navParam)
        {
            // LoadPaymentMethods shows and dismisses its own HUD while this one is up, so Dismiss
            // is called twice on this path, and base.ViewAppearing runs only after loading
            // finishes.
            _hudService.Show(string.Empty);
            await LoadPaymentMethods();
            _hudService.Dismiss();
            await base.ViewAppearing(navParam);
        }

        async Task LoadPaymentMethods()
        {
            _hudService.Show(Resource.RetrievingWallet);
            // The customer id is read from secure storage on every load instead of being cached.
            DataServiceResponse<List<PaymentMethod>> response =
                    await _paymentService.GetPaymentMethods(await _secureStorageService.GetCustomerId());
            _hudService.Dismiss();

            if(response.Successful)
            {
                // On failure the existing list is left as it is, and the alert sends the user to
                // the dashboard.
                PaymentMethods = response.Data;
            }
            else
            {
                _hudService.ShowAlert(ServiceCodeResolver.ToErrorString(response.ApiResponseCode), Resource.Ok, () =>
                {
                    _navigationService.NavigateTo(ViewModelLocator.Dashboard);
                });
            }
        }

        public bool IsValid()
        {
            // ValidatedProperties is inherited, and this result alone decides whether Continue
            // calls AddPaymentMethod.
            return MobileScreenViewModelHelpers.RunValidation(ValidatedProperties);
        }

        /// <summary>
        /// The removal runs only in the Yes callback after the user confirms; the try here only
        /// covers showing the alert, not the callback.
        /// </summary>
        public async Task RemovePaymentMethod()
        {
            try
            {
                _hudService.ShowAlert(Resource.AreYouSureDeletePaymentMethod,
                    Resource.Yes,
                    Resource.No,
                    async () =>
                    {
                        try
                        {
                            _hudService.Show(string.Empty);

                            // SelectedPaymentMethod is read only after the user taps Yes, so a
                            // null selection throws here and is caught below, which re-enables
                            // submit.
                            ServiceResponse response =
                                await _paymentService.RemovePaymentMethod(await _secureStorageService.GetCustomerId(), SelectedPaymentMethod.Id);

                            // The HUD is dismissed before the result is checked, so both the
                            // success popup and the error alert appear without it.
                            _hudService.Dismiss();

                            if (response.Successful)
                            {
                                await _hudService.ShowFeedbackPopup(SharedColors.DarkLightGrayColor,
                                    SharedColors.LightDarkGrayColor, _successImage, Resource.Success, _timeout);
                                // The list is loaded again from the server after a removal, not edited
                                // locally.
                                await LoadPaymentMethods();
                            }
                            else
                            {
                                SubmitEnabled = true;
                                _hudService.ShowAlert(ServiceCodeResolver.ToErrorString(response.ApiResponseCode), Resource.Ok);
                            }
                        }
                        catch (Exception e)
                        {
                            SubmitEnabled = true;
                            _hudService.ShowAlert(e.CustomerMessage(), Resource.Ok);
                            e.LogAndTrack();
                        }
                    },
                    () =>
                    {
                        // Tapping No only re-enables submit and removes nothing.
                        SubmitEnabled = true;
                    });
            }
            catch (Exception e)
            {
                SubmitEnabled = true;
                _hudService.ShowAlert(e.CustomerMessage(), Resource.Ok);
                e.LogAndTrack();
            }
        }

        public async Task Continue()
        {
            try
            {
                // On the valid path nothing in this method re-enables submit or dismisses the HUD;
                // in this file SubmitEnabled comes back on in AddPaymentMethodCompletion.
                SubmitEnabled = false;
                _hudService.Show(Resource.AddingPaymentMethod);

                // When validation fails the HUD shown above is dismissed here.
                if (IsValid())
                {
                    // AddPaymentMethod is inherited, and its outcome is applied by the
                    // AddPaymentMethodCompletion override below.
                    await AddPaymentMethod();
                }
                else
                {
                    _hudService.Dismiss();
                    SubmitEnabled = true;
                }
            }
            catch (Exception e)
            {
                SubmitEnabled = true;
                _hudService.ShowAlert(e.CustomerMessage(), Resource.Ok);
                e.LogAndTrack();
            }
        }

        /// <summary>
        /// The completion can arrive off the main thread, so UI changes are posted to it. On
        /// success the success popup runs for its timeout before the form closes and the list is
        /// replaced.
        /// </summary>
        protected override void AddPaymentMethodCompletion(DataServiceResponse<AddPaymentMethodResponse> result)
        {
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                // On failure AddingPaymentMethod is left as it was, so the add form stays open for
                // another try.
                if(!result.Successful)
                {
                    SubmitEnabled = true;
                    _hudService.ShowAlert(ServiceCodeResolver.ToErrorString(result.ApiResponseCode), Resource.Ok);
                    return;
                }

                await _hudService.ShowFeedbackPopup(SharedColors.DarkLightGrayColor,
                                                     SharedColors.LightDarkGrayColor, _successImage, Resource.Success, 
                                                     _timeout);
                AddingPaymentMethod = false;
                SubmitEnabled = true;
                // The list comes from the add response, so no second request is made, unlike
                // removal, which calls LoadPaymentMethods again.
                PaymentMethods = result.Data.PaymentMethods;
            });
        }
    }
}
