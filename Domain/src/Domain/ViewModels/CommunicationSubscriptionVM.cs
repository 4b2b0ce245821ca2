/*
 * Holds bindable Email and Sms subscription flags, both starting false, for one communication
 * type. Type exposes that type's description. CommunicationType has a private setter and is not
 * assigned anywhere in this class.
 */
using Domain.Models;
using Domain.Services;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.Domain.ViewModels;

namespace Domain.ViewModels
{
    public class CommunicationSubscriptionVM : ScreenViewModelBase
    {
        private bool _email;
        private bool _sms;

        public CommunicationType CommunicationType { get; private set; }

        public bool Email
        {
            get { return _email; }
            set
            {
                SetProperty(ref _email, value);
            }
        }

        public bool Sms
        {
            get { return _sms; }
            set
            {
                SetProperty(ref _sms, value);
            }

        }

        public string Type
        {
            get
            {
                return CommunicationType.CommunicationTypeDescription;
            }
        }

        public CommunicationSubscriptionVM()
        {
        }
    }
}
