/*
 * Drives the referral step of user onboarding. When the view appears it loads the customer's
 * referral types. The two display fields are then validated against whichever type is chosen.
 * Continue maps the whole view model into a Referral, saves it when a referral type ID is set,
 * marks the referral step complete and moves the onboarding flow on. Skip moves on without saving
 * or marking anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Domain.Helpers;
using Domain.Models;
using Domain.Properties;
using Domain.Services;
using Domain.Utils;
using Infrastructure.Enums;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.IoC;
using Shared.Domain.Models;
using Unity;

namespace Domain.ViewModels
{
    public class ReferralVM : ScreenViewModelBase
    {
        /// <summary>
        /// The display-field validators refer to ReferralTypeID, which is only assigned further
        /// down. This works because the lambdas run when validation is evaluated, after the
        /// constructor has finished.
        /// </summary>
        public ReferralVM()
        {
            _onboardingService = IocContainer.GetContainer().Resolve<OnboardingService>();
            _navigationFlowService = IocContainer.GetContainer().Resolve<NavigationFlowService>();

            // With no referral type ID, the field is valid only when blank. With a matched type
            // that requires it, the field is valid only when filled. In every other case,
            // including when no loaded type matches, it is valid only when blank. For example,
            // with an ID set and DisplayField1Required true, an argument of "  " fails.
            DisplayField1 = new ValidatedProperty<string>(arg =>
            {
                if (string.IsNullOrWhiteSpace(ReferralTypeID.Value))
                {
                    return string.IsNullOrWhiteSpace(arg);
                }

                // Matches on the ReferralType name, not on ReferralTypeID. SingleOrDefault throws
                // if two loaded types share the same Type.
                var referralType = _referralTypes.Where(r => r.Type.Equals(_referralType)).SingleOrDefault();

                if (referralType != null && referralType.DisplayField1Required)
                {
                    return !string.IsNullOrWhiteSpace(arg);
                }
                return string.IsNullOrWhiteSpace(arg);
            }, string.Empty);

            // Same three-way rule as DisplayField1, keyed on DisplayField2Required.
            DisplayField2 = new ValidatedProperty<string>(arg =>
            {
                if (string.IsNullOrWhiteSpace(ReferralTypeID.Value))
                {
                    return string.IsNullOrWhiteSpace(arg);
                }

                var referralType = _referralTypes.Where(r => r.Type.Equals(_referralType)).SingleOrDefault();

                if (referralType != null && referralType.DisplayField2Required)
                {
                    return !string.IsNullOrWhiteSpace(arg);
                }

                return string.IsNullOrWhiteSpace(arg);
            }, string.Empty);

            ReferralTypeID = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);
        }

        private OnboardingService _onboardingService;
        private NavigationFlowService _navigationFlowService;

        private Guid _customerID;
        public Guid CustomerID { get { return _customerID; } }

        private string _lastName = string.Empty;
        private string _referralType = string.Empty;
        public string ReferralType
        {
            get
            {
                return _referralType;
            }
            set
            {
                SetProperty(ref _referralType, value);
            }
        }

        private List<ReferralType> _referralTypes = new List<ReferralType>();
        public List<ReferralType> ReferralTypes
        {
            get
            {
                return _referralTypes;
            }
            set
            {
                // A null assignment becomes an empty list, so the validators' lookups always have
                // a list to search.
                SetProperty(ref _referralTypes, value ?? new List<ReferralType>());
            }
        }

        public ValidatedProperty<string> DisplayField1 { get; }
        public ValidatedProperty<string> DisplayField2 { get; }
        public ValidatedProperty<string> ReferralTypeID { get; }

        public bool IsValid => MobileScreenViewModelHelpers.RunValidation(ValidatedProperties);

        public override async Task ViewAppearing(object navParam)
        {
            await base.ViewAppearing(navParam);

            try
            {
                _customerID = await _secureStorageService.GetCustomerId();

                var referralTypesResult = await _onboardingService.GetReferralTypesWithLocalizedFields(_customerID.ToString());
                // On an unsuccessful result the previously loaded list is kept.
                if (referralTypesResult.Successful)
                {
                    // The as cast yields null when Data is not a List<ReferralType>, and the
                    // setter then turns that null into an empty list.
                    ReferralTypes = referralTypesResult.Data as List<ReferralType>;
                }                
            }
            catch (Exception ex)
            {
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok, null);

                ex.LogAndTrack();
            }
        }

        public void Skip()
        {
            // Moves the flow on from this screen without saving a referral or marking the step
            // complete.
            _navigationFlowService.ContinueUserOnboardingFlow(ViewModelLocator.ReferralInformationSetup);
        }

        public async Task Continue()
        {
            if (IsValid)
            {
                try
                {
                    _hudService.Show(string.Empty);
                    // Without a referral type ID no call is made, and this fresh response's own
                    // Successful value decides whether the flow moves on.
                    var response = new ServiceResponse();
                    if (!string.IsNullOrWhiteSpace(ReferralTypeID.Value))
                    {
                        // AutoMapper builds the Referral from this view model's properties, so its
                        // configured map decides which fields are sent.
                        Referral referral = AutoMapper.Mapper.Map<Referral>(this);
                        response = await _onboardingService.SetReferral(referral);
                    }
                    _hudService.Dismiss();

                    if (response.Successful)
                    {
                        // The step is marked complete, using the stored customer email, before
                        // navigating. If that call throws, the catch shows the alert and
                        // navigation does not happen.
                        await _onboardingService.SetUserOnboardingStepsComplete(new UserOnboardingStatus() { CustomerReferralComplete = true }, await _secureStorageService.GetCustomerEmail());
                        _navigationFlowService.ContinueUserOnboardingFlow(ViewModelLocator.ReferralInformationSetup);
                    }
                    else
                    {
                        _hudService.ShowAlert(response.ApiResponseCode.ToErrorString(), Resource.Ok, null);
                    }

                }
                catch (Exception ex)
                {
                    _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok, null);

                    ex.LogAndTrack();
                }
            }
        }
    }
}
