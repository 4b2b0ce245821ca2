/*
 * Extends the conviction setup screen so the user can enter a reference code. Looking a code up
 * through the onboarding service fills State, County and the requested monitoring authority from
 * the result. A missing or unknown code clears those fields instead and shows a warning. If the
 * user tries to save with a blank code, they are asked to confirm, and confirming loads the
 * configured default code before the base save runs.
 */
using System.Threading.Tasks;
using Domain.Models.LROM;
using VelsaVio.Helpers;
using VelsaVio.Interfaces;
using Domain.Properties;
using Domain.Services;
using Domain.Utils;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using Domain.Models;

namespace Domain.ViewModels
{
    public class ReferenceCodeSetupVM : ConvictionSetupVM
    {
        private string _referenceCode;
        public string ReferenceCode { get => _referenceCode; set => SetProperty(ref _referenceCode, value); }
        /// <summary>
        /// Whitespace-only input counts as missing.
        /// </summary>
        public bool ReferenceCodeIsValid => !string.IsNullOrWhiteSpace(_referenceCode);
        public ReferenceCodeSetupVM(IAppConfig appConfig) : base(appConfig)
        {
            // Detaching LoadCounties means the State assignments made in LoadReferenceCode don't
            // trigger that base handler.
            State.PropertyChanged -= LoadCounties;
        }

        public override async Task SaveAndContinue()
        {
            if (!ReferenceCodeIsValid)
            {
                // Only the confirm callback continues. The base save inside it runs even if the
                // default lookup failed and cleared the fields.
                _hudService.ShowAlert(Resource.DefaultReferenceCodeAlert, Resource.Confirm, Resource.Cancel, async () =>
                {
                    await LoadDefaultReferenceCode();
                    await base.SaveAndContinue();
                });
            }
            else
            {
                await base.SaveAndContinue();
            }
        }

        public Task LoadDefaultReferenceCode()
        {
            return LoadReferenceCode(_appConfig.DefaultReferenceCode);
        }

        public async Task LoadReferenceCode(string code)
        {
            try
            {
                // A blank code skips the service call and is treated the same as a code that isn't
                // found.
                var referenceCode = !string.IsNullOrWhiteSpace(code)
                    ? await _onboardingService.GetReferenceCode(code, DeviceType).DataAsync()
                    : null;
                if (referenceCode == null)
                {
                    State.Value = null;
                    County.Value = null;
                    ConvictionVehicleInfo.RequestedAuthority = null;
                    ConvictionVehicleInfo.ReferenceCode = null;
                    ReferenceCode = null;
                    await _hudService.ShowFeedbackPopup(Resource.ReferenceError, 3000, IFenverexHudSeverity.Warning);
                    return;
                }

                State.Value = referenceCode.State;
                County.Value = referenceCode.County;
                ConvictionVehicleInfo.RequestedAuthority = new MonitoringAuthority()
                {
                    AuthorityId = referenceCode.AuthorityId,
                    FirstName = referenceCode.AuthorityFirstName,
                    LastName = referenceCode.AuthorityLastName
                };
                ConvictionVehicleInfo.ReferenceCodeId = referenceCode.Id;
                // The stored code is the text the caller passed in, not a value read from the
                // response.
                ConvictionVehicleInfo.ReferenceCode = code;
                ReferenceCode = code;
            }
            catch (System.Exception e)
            {
                _hudService.ShowAlert(e.CustomerMessage(), Resource.Ok);
                e.LogAndTrack();
            }
        }

        public override async Task ViewCreated()
        {
            await base.ViewCreated();
            // Every validated field is disabled first, then the terms acceptance is re-enabled, so
            // this order must be kept.
            ValidatedProperties.ForEach(vp => vp.Enabled = false);
            TermsAndConditionsAccepted.Enabled = true;
        }
    }
}
