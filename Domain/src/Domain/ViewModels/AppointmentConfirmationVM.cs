/*
 * Confirms a scheduled appointment as an onboarding step and takes payment up front when the
 * appointment requires it. ViewAppearing receives the AppointmentRequest as its navigation
 * parameter and loads the customer's wallet. Confirm either adds a new payment method first, whose
 * result arrives in AddPaymentMethodCompletion, or goes straight to CompleteAppointment.
 * CompleteAppointment builds the purchase request, schedules the appointment, marks the onboarding
 * step complete and moves on.
 */
using AutoMapper;
using Domain.Helpers;
using Domain.Models;
using Infrastructure.DTOs;
using Infrastructure.Enums;
using Domain.Services;
using Domain.Utils;
using System;
using Mobile.Shared.VelsaVio.Enums;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Mobile.Shared.VelsaVio.ViewModels;

namespace Domain.ViewModels
{
    public class AppointmentConfirmationVM : BaseAddPaymentMethodVM
    {
        public AppointmentRequest _appointment;
        public AppointmentRequest Appointment
        {
            get => _appointment;
            set => SetProperty(ref _appointment, value);
        }

        private PaymentMethod _selectedPaymentMethod;
        public PaymentMethod SelectedPaymentMethod
        {
            get => _selectedPaymentMethod;
            set => SetProperty(ref _selectedPaymentMethod, value);
        }

        private IEnumerable<PaymentMethod> _paymentMethods;
        public IEnumerable<PaymentMethod> PaymentMethods
        {
            get => _paymentMethods;
            set => SetProperty(ref _paymentMethods, value);
        }

        private bool _addingPaymentMethod;
        private const int _timeout = 2000;

        public bool AddingPaymentMethod
        {
            get => _addingPaymentMethod;
            set => SetProperty(ref _addingPaymentMethod, value);
        }

        public AppointmentConfirmationVM(OnboardingService onboardingService, PaymentService paymentService) : base(paymentService, onboardingService)
        {

        }

        /// <summary>
        /// Without an AppointmentRequest there is nothing to confirm, so an error alert sends the
        /// user back to the scheduling screen.
        /// </summary>
        public async override Task ViewAppearing(object navParam)
        {
            await base.ViewAppearing(navParam);

            if (navParam is AppointmentRequest appointment)
            {
                Appointment = appointment;
                AccountOnboardingNavigationHelper.NextPageBackButtonEnabled = false;

                await LoadPaymentMethods();
            }
            else
            {
                _hudService.ShowAlert(Resource.Error, Resource.Ok, () => _navigationService.NavigateTo(ViewModelLocator.ScheduleAppointment));
            }
        }

        /// <summary>
        /// Validation of the add-payment fields is switched on only while a new method is being
        /// entered, so choosing an existing method does not fail on blank add-payment fields.
        /// </summary>
        public bool IsValid()
        {
            SetAddPaymentShouldValidate(AddingPaymentMethod);
            return MobileScreenViewModelHelpers.RunValidation(ValidatedProperties);
        }

        private async Task LoadPaymentMethods()
        {
            _hudService.Show(Resource.RetrievingWallet);

            // The customer id is read from secure storage before the wallet request is sent; if
            // the request fails, the alert's callback returns the user to scheduling.
            var paymentMethodsResponse = await _paymentService.GetPaymentMethods(await _secureStorageService.GetCustomerId());
            _hudService.Dismiss();

            if (paymentMethodsResponse.Successful)
            {
                PaymentMethods = paymentMethodsResponse.Data;

            }
            else
            {
                _hudService.ShowAlert(
                    ServiceCodeResolver.ToErrorString(paymentMethodsResponse.ApiResponseCode),
                    Resource.Ok,
                    () => _navigationService.NavigateTo(ViewModelLocator.ScheduleAppointment));
            }
        }

        public async Task Confirm()
        {
            try
            {
                // Submit stays disabled while the request runs; the catch below and the failure
                // paths in CompleteAppointment turn it back on.
                SubmitEnabled = false;

                if (AddingPaymentMethod)
                {
                    _hudService.Show(Resource.AddingPaymentMethod);

                    // The appointment is completed later, from AddPaymentMethodCompletion, once
                    // the new method has been stored.
                    await AddPaymentMethod();
                }
                else
                {
                    CompleteAppointment();
                }
            }
            catch (Exception ex)
            {
                SubmitEnabled = true;
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok);

                ex.LogAndTrack();
            }
        }

        /// <summary>
        /// Runs on the main thread because it updates bound properties and the HUD. On success it
        /// leaves add mode, replaces the wallet with the returned list and selects the new method
        /// by NewPaymentMethodId before completing the appointment; on failure it shows an alert
        /// and returns to scheduling.
        /// </summary>
        protected override void AddPaymentMethodCompletion(DataServiceResponse<AddPaymentMethodResponse> response)
        {
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                if (response.Successful)
                {
                    var addPaymentMethodResponse = response.DataOrThrow;

                    AddingPaymentMethod = false;

                    PaymentMethods = addPaymentMethodResponse.PaymentMethods;

                    //Take the one that was just added.
                    SelectedPaymentMethod = PaymentMethods.Single(pm => pm.Id == addPaymentMethodResponse.NewPaymentMethodId);

                    await CompleteAppointment();
                }
                else
                {
                    _hudService.ShowAlert(
                        ServiceCodeResolver.ToErrorString(response.ApiResponseCode),
                        Resource.Ok,
                        () => _navigationService.NavigateTo(ViewModelLocator.ScheduleAppointment));
                }
            });
        }

        private async Task CompleteAppointment()
        {
            try
            {

                // The DTO is mapped from the appointment before any payment data is attached, so
                // an appointment with no upfront charge is sent exactly as mapped.
                var request = Mapper.Map<AppointmentRequestDto>(Appointment);

                _hudService.Show(Resource.ConfirmingAppointment);

                // Only a positive upfront price needs a payment method; a price of zero or less
                // skips the purchase block entirely.
                if (Appointment.UpfrontPaymentPrice > 0)
                {
                    if (SelectedPaymentMethod == null)
                    {
                        SubmitEnabled = true;
                        _hudService.ShowAlert(Resource.SelectOrAddPaymentMethod, Resource.Ok);
                        // Returning here leaves the appointment unscheduled and re-enables submit,
                        // so the user can select or add a method and try again.
                        return;
                    }

                    PurchaseItemRequestDto purchaseRequestDto = new PurchaseItemRequestDto();
                    purchaseRequestDto.PaymentProviderPaymentMethodId = SelectedPaymentMethod.Id.ToString();
                    // AccountId is parsed as a Guid here and again below; a value not in Guid
                    // format throws a FormatException, which the general catch reports.
                    purchaseRequestDto.VehicleProgramId = new Guid(Appointment.AccountId);

                    // Buyer's upfront payment 
                    var upfrontPaymentItem = await _paymentService.GetUpfrontPaymentItem(new Guid(Appointment.AccountId), Appointment.Store.Id).DataOrThrowAsync();

                    purchaseRequestDto.PurchaseItemBases = new List<PurchaseItemBaseDto> {
                        new PurchaseItemBaseDto { Price = upfrontPaymentItem.Total, PurchaseItemId = upfrontPaymentItem.PurchaseItemId }
                    };

                    request.PurchaseItemRequest = purchaseRequestDto;
                }

                // Scheduling must succeed before the onboarding step is marked complete; if either
                // call fails it throws, so navigation is skipped.
                await _onboardingService.ScheduleAppointment(request).SuccessOrThrowAsync();

                await _onboardingService.SetAccountOnboardingStepsComplete(new Shared.Domain.Models.AccountOnboardingStatus {
                    ScheduleAppointmentComplete = true 
                }, request.AccountId).SuccessOrThrowAsync();
                _hudService.Dismiss();


                AccountOnboardingNavigationHelper.NavigateAccountOnboarding(DeviceType.Buyer);
            }
            catch (ServiceResponseException ex) when(ex.IsTransientPaymentFailure())
            {
                switch (ex.ApiExceptionCode)
                {
                    case ApiExceptionCode.PaymentInvalid:
                        ShowInvalidPaymentMessage();
                        break;
                    case ApiExceptionCode.PaymentDeclined:
                        ShowPaymentDeclinedMessage();
                        break;
                    case ApiExceptionCode.PaymentFailed:
                    default:
                        ShowPaymentFailedMessage();
                        break;
                }

                SubmitEnabled = true;


            }
            catch (Exception ex)
            {
                SubmitEnabled = true;
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok);

                ex.LogAndTrack();
            }
        }
    }
}
