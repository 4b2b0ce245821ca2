using Domain;
using Domain.Services.Interfaces;
using Mobile.Shared.Domain.Services;
using Mobile.Shared.VelsaVio.Interfaces;
using VelsaVio.Interfaces;

namespace VelsaVio.Services
{
    // No operation version of AppFeedbackService. Have this for client apps who don't want this functionality
    public class AppFeedbackServiceNoop : ServiceBase, IAppFeedbackService
    {
        /// <summary>
        /// Every call succeeds and does nothing, so callers need no checks when feedback is off.
        /// </summary>
        public ServiceResponse CheckAndGetAppFeedback() => new ServiceResponse();

        public ServiceResponse MarkInstall() => new ServiceResponse();

        public ServiceResponse MarkBrAC() => new ServiceResponse();

        public ServiceResponse MarkCheckIn() => new ServiceResponse();

        public ServiceResponse MarkPayment() => new ServiceResponse();
    }
}
