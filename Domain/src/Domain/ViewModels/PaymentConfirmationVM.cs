/*
 * Shows the outcome of a payment from a PaymentReview passed in navigation and decides whether to
 * offer follow-up steps. The next-steps properties combine the review's remote-provisioning flags
 * with the system kind (Bluetooth module, IID or InHom). Only systems with a Bluetooth module get
 * an action, which opens the Bluetooth module wizard for the review's account. Every property
 * dereferences PaymentReview, so it must be read only after Initialize has set it.
 */
using System;
using System.Threading.Tasks;
using Domain.Models;
using Domain.Services;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;

namespace Domain.ViewModels
{
    public class PaymentConfirmationVM : ScreenViewModelBase
    {
        private PaymentReview _paymentReview;
        public PaymentReview PaymentReview
        {
            get => _paymentReview;
            set => SetProperty(ref _paymentReview, value);
        }

        private PaymentService _paymentService;
        private string _userEmail;
        public string UserEmail => _userEmail;

        /// <summary>
        /// The navigation parameter must be a PaymentReview; any other type makes the cast throw.
        /// </summary>
        public override Task ViewAppearing(object navParam)
        {
            Initialize((PaymentReview) navParam);
            return base.ViewAppearing(navParam);
        }

        public PaymentConfirmationVM(PaymentService paymentService)
        {
            _paymentService = paymentService;
        }

        /// <summary>
        /// The email is read before PaymentReview is assigned. UserEmail raises no notification of
        /// its own, so it is already filled by the time PaymentReview's change notification fires.
        /// </summary>
        public async Task Initialize(PaymentReview navigationParameter)
        {
            _userEmail = await _secureStorageService.GetCustomerEmail();
            PaymentReview = navigationParameter;
        }

        public void GoToDashboard()
        {
            // Leaving while a Bluetooth action is still pending first shows the sync-later prompt,
            // and navigation happens only from that alert's OK callback.
            if(NextStepsShouldBeShown && NextStepsActionShouldBeShown)
            {
                _hudService.ShowAlert(NextStepsInactionPrompt, Resource.Ok, () =>
                                                               {
                                                                   _navigationService.NavigateTo(
                                                                       ViewModelLocator.Dashboard);
                                                               });
            }
            else
            {
                _navigationService.NavigateTo(
                    ViewModelLocator.Dashboard);
            }
        }

        public bool NextStepsShouldBeShown
        {
            get
            {
                // Both provisioning flags must hold and the system must be IID or InHom. Example:
                // an IID system whose purchase cannot be provisioned remotely shows no next steps.
                return PaymentReview.SystemCanBeProvisionedRemotely && PaymentReview.PurchaseCanBeProvisionedRemotely
                    && (PaymentReview.SystemIsIID || PaymentReview.SystemIsInHom);
            }
        }

        public string NextStepsPrompt
        {
            get
            {
                // Checks run in priority order: a Bluetooth module wins over IID, which wins over
                // InHom, and none of them gives an empty string.
                if(PaymentReview.SystemHasBluetoothModule)
                {
                    return Resource.PurchaseNextStepsBTMPrompt;
                }

                if(PaymentReview.SystemIsIID)
                {
                    return Resource.PurchaseNextStepsMU2Prompt;
                }

                if(PaymentReview.SystemIsInHom)
                {
                    return Resource.PurchaseNextStepsInHomPrompt;
                }

                return string.Empty;
            }
        }
        public bool NextStepsActionShouldBeShown
        {
            get
            {
                return PaymentReview.SystemHasBluetoothModule;
            }
        }

        /// <summary>
        /// Action and inaction texts exist only for Bluetooth systems and are empty otherwise.
        /// </summary>
        public string NextStepsActionPrompt
        {
            get
            {
                if(PaymentReview.SystemHasBluetoothModule)
                {
                    return Resource.PurchaseNextStepsBTMSyncNow;
                }

                return string.Empty;
            }
        }

        public string NextStepsInactionPrompt
        {
            get
            {
                if(PaymentReview.SystemHasBluetoothModule)
                {
                    return Resource.PurchaseNextStepsBTMSyncLater;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Does nothing unless the system has a Bluetooth module; the account is passed as the
        /// wizard's navigation parameter.
        /// </summary>
        public void NextStepsActionRequested()
        {
            if(PaymentReview.SystemHasBluetoothModule)
            {
                _navigationService.NavigateTo(ViewModelLocator.BluetoothModuleWizard, PaymentReview.Account);
            }
        }
    }
}
