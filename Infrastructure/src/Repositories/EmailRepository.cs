using Infrastructure.DTOs;
using Infrastructure.Network.Interfaces;
using Infrastructure.Network;
using Shared.Infrastructure.Repositories;
using System.Threading.Tasks;
using Mobile.Shared.VelsaVio.IoC;
using Unity;
using System;

namespace Infrastructure.Repositories
{
    /// <summary>
    /// Repository used for email related functionality
    /// </summary>
    public class EmailRepository : RepositoryBase
    {
        /// <summary>
        /// Function to send an email.
        /// </summary>
        /// <param name="toEmail">Email to send message to</param>
        /// <param name="subject">Subject of email</param>
        /// <param name="body">Email body message</param>
        /// <param name="isBodyHtml">True if body is HTML</param>
        /// <param name="authHeader">Authentication Header (optional)</param>
        /// <returns>String response</returns>
        public async Task<BaseResponse<string>> SendEmail(string toEmail, string subject, string body, bool isBodyHtml, string authHeader)
        {
            INetworkSession networkSession = IocContainer.GetContainer().Resolve<INetworkSession>();
            networkSession.addHeader(authorization, clientPortal + authHeader);
            networkSession.setMethod(NetworkingMethod.POST);

            // Unlike the other repositories, the controller path is fixed here rather than read
            // from the app config.
            string url = _appConfig.SharedEnvironmentUrl + "Email/Message";
            // The body is passed through as given; isBodyHtml tells the service how to render it.
            EmailRequestDto requestDto = new EmailRequestDto()
            {
                To = toEmail,
                Subject = subject,
                Body = body,
                IsBodyHtml = isBodyHtml
            };

            return await networkSession.getData<string>(new Uri(url), requestDto);
        }
    }
}
