/*
 * Decides when to ask a customer whether the app is helping, using one stored feedback record that
 * holds the install date, the last prompt, and the app version in which check-in, BrAC and payment
 * last succeeded. Each Mark method stamps one of these values inside a database write and then
 * assigns the record back through _appFeedback, whose setter re-runs CheckAndGetAppFeedback. A
 * prompt therefore appears right after the last of the three actions completes in a version that
 * has not been prompted yet. A "Yes" answer opens the store review page, and a "No" answer asks
 * for a reason and emails it with customer and device details.
 */
using System;
using Domain;
using Domain.Models;
using Domain.Services;
using Domain.Services.Interfaces;
using Infrastructure.Repositories;
using Mobile.Shared.Domain.Services;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using VelsaVio.Enums;
using VelsaVio.Interfaces;
using Unity;

namespace VelsaVio.Services
{
    public class AppFeedbackService : ServiceBase, IAppFeedbackService
    {
        private readonly IFenverexHudService _hudService;
        private readonly IFenverexDeviceService _deviceService;
        private readonly IRealmService _realmService;
        private readonly OnboardingService _onboardingService;

        /// <summary>
        /// App version and build joined with a dot, for example version "2.3" and build "45" give
        /// "2.3.45". A new build therefore counts as a new version for every check.
        /// </summary>
        private string CurrentAppVersionNumber => $"{_deviceService.GetAppVersion()}.{_deviceService.GetAppBuild()}";

        /// <summary>
        /// The getter returns the first stored record, creating and storing one with Id 1 if none
        /// exists. The setter replaces all stored records only when the value is not already
        /// managed by the database, and then always re-runs the prompt check.
        /// </summary>
        private AppFeedback _appFeedback
        {
            get
            {
                var feedback = _realmService.GetFirstOrDefault<AppFeedback>().Data;
                if (feedback == null)
                {
                    feedback = new AppFeedback {Id = 1};
                    _realmService.Add(feedback);
                }

                return feedback;
            }

            set
            {
                if (!value.IsManaged)
                {
                    _realmService.DeleteAll<AppFeedback>();
                    _realmService.Add(value);
                }

                CheckAndGetAppFeedback();
            }
        }

        public AppFeedbackService()
        {
            _hudService = IocContainer.GetContainer().Resolve<IFenverexHudService>();
            _deviceService = IocContainer.GetContainer().Resolve<IFenverexDeviceService>();
            _realmService = IocContainer.GetContainer().Resolve<IRealmService>();
            _onboardingService = IocContainer.GetContainer().Resolve<OnboardingService>();

            // Runs in the constructor, so the install date is set the first time the service is
            // built.
            MarkInstall();
        }

        public ServiceResponse CheckAndGetAppFeedback()
        {
            var feedback = _appFeedback;

            var version = CurrentAppVersionNumber;
            // Don't prompt twice for the same version
            if (feedback.PromptedVersion == version)
            {
                return new ServiceResponse();
            }

            // Only prompt once check-in, BrAC and payment have all succeeded for this version
            if (feedback.CheckInVersion != version || feedback.BrACVersion != version ||
                feedback.PaymentVersion != version)
            {
                return new ServiceResponse();
            }

            // Don't prompt for 14 days after install
            if (feedback.InstallDate != null && feedback.InstallDate > DateTime.Now.AddDays(-14))
            {
                return new ServiceResponse();
            }

            // Don't prompt less than three months since the last prompt
            if (feedback.PromptedDate != null && feedback.PromptedDate > DateTime.Now.AddMonths(-3))
            {
                return new ServiceResponse();
            }

            // Update version that we are prompting for
            _realmService.Write(() =>
            {
                feedback.PromptedDate = DateTime.Now;
                feedback.PromptedVersion = version;
            });

            _appFeedback = feedback;

            // Start asking
            _hudService.Dismiss();
            var title = Resource.Feedback;
            var message = Resource.FeedbackEasy;

            // Dismisses any HUD first, then shows a Yes/No alert with MindRatingPrompt and
            // PromptForWhy as its two handlers.
            _hudService.ShowAlert(title, message,
                Resource.Yes, null, Resource.No, MindRatingPrompt, null, PromptForWhy);

            return new ServiceResponse();
        }

        private void MindRatingPrompt()
        {
            _deviceService.OpenStoreReviewPage();
        }

        private void PromptForWhy()
        {
            _hudService.Dismiss();
            var title = Resource.Feedback;
            var message = "Sorry to hear that! Is there anything we can do to improve?";
            var placeholder = "A penny for your thoughts?";

            _hudService.ShowInputAlert(title, message, placeholder, "", "Send", SendWhyReason);
        }

        /// <summary>
        /// Builds an HTML email with the customer's details, their free-text answer, and the device
        /// platform, app name, version and build. If no customer is found for the stored id, it
        /// returns without sending anything or showing a popup.
        /// </summary>
        private async void SendWhyReason(string result)
        {
            var emailRepository = IocContainer.GetContainer().Resolve<EmailRepository>();
            var config = IocContainer.GetContainer().Resolve<IAppConfig>();
            string toEmail = config.AppFeedbackEmail;

            var customerIdString = (await IocContainer.GetContainer().Resolve<SecureStorageService>().GetCustomerId()).ToString();
            var customer = await _onboardingService.GetCustomer(customerIdString).DataAsync();

            if (customer == null)
            {
                return;
            }

            var subject = $"Client Portal - Review Feedback";
            var body = "" +
                       "<p><strong>The below customer answered 'NO' to 'Is our app making your life easier?'</strong><br/></p>"+
                       $"<p><strong>CustomerId : </strong>{customer.CustomerId}<br/>"+
                       $"<strong>Name : </strong>{customer.FirstName} {customer.LastName}<br/>"+
                       $"<strong>Email : </strong>{customer.EmailAddress}<br/></p>"+
                       $"<p><strong>Is there anything we can do to improve?</strong><br/>{result}<br/></p>"+
                       $"<p><strong>Device Type : </strong>{(_deviceService.GetCurrentDevicePlatform() == MobileDevicePlatform.IOS ? "iOS" : "Android")}<br/>"+
                       $"<strong>App Name : </strong>{_deviceService.GetAppName()}<br/>"+
                       $"<strong>App Version : </strong>{_deviceService.GetAppVersion()}<br/>"+
                       $"<strong>App Build : </strong>{_deviceService.GetAppBuild()}<br/></p>";

            var response = await emailRepository.SendEmail(toEmail, subject, body, true, authHeader);

            // A short success or warning popup reports the send result.
            if (response.Success)
            {
                _hudService.ShowFeedbackPopup(Resource.Success, 1000, IFenverexHudSeverity.Success);
            }
            else
            {
                _hudService.ShowFeedbackPopup(Resource.Error, 1000, IFenverexHudSeverity.Warning);
            }
        }

        public ServiceResponse MarkInstall()
        {
            try
            {
                var feedback = _appFeedback;
                // The install date is set only once, so later calls keep the first install time.
                if (feedback.InstallDate == null)
                {
                    _realmService.Write(() => { feedback.InstallDate = DateTime.Now; });
                    _appFeedback = feedback;
                }

                return new ServiceResponse();
            }
            catch (Exception e)
            {
                return new ServiceResponse(e);
            }
        }

        public ServiceResponse MarkBrAC()
        {
            try
            {
                var feedback = _appFeedback;
                // Records that this action succeeded in the current version; assigning back
                // triggers the prompt check.
                _realmService.Write(() => { feedback.BrACVersion = CurrentAppVersionNumber; });
                _appFeedback = feedback;

                return new ServiceResponse();
            }
            catch (Exception e)
            {
                // Errors from the database or from the prompt check are returned in the response
                // instead of being thrown.
                return new ServiceResponse(e);
            }
        }

        public ServiceResponse MarkCheckIn()
        {
            try
            {
                var feedback = _appFeedback;
                _realmService.Write(() => { feedback.CheckInVersion = CurrentAppVersionNumber; });
                _appFeedback = feedback;

                return new ServiceResponse();
            }
            catch (Exception e)
            {
                return new ServiceResponse(e);
            }
        }

        public ServiceResponse MarkPayment()
        {
            try
            {
                var feedback = _appFeedback;
                // Payment is one of the three stamps that must all match the current version
                // before a prompt can appear.
                _realmService.Write(() => { feedback.PaymentVersion = CurrentAppVersionNumber; });
                _appFeedback = feedback;

                return new ServiceResponse();
            }
            catch (Exception e)
            {
                return new ServiceResponse(e);
            }
        }
    }
}
