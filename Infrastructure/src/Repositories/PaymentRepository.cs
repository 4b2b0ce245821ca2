/*
 * Wraps the payment and purchase-item endpoints: listing, adding and removing payment methods,
 * reading balances and summaries, loading and pricing purchase items, buying them, and checking
 * lockout dates and challenge codes. Every method resolves a new INetworkSession and sets the HTTP
 * method. All methods except GetProductImage also add the authorization header, then build a URL
 * and await getData or getStreamData. URLs mix two bases, SharedEnvironmentUrl and
 * ClientPortalEnvironmentURL, and three controllers. The base each method picks decides which
 * server receives the call.
 */
using Infrastructure.DTOs;
using Infrastructure.Enums;
using Infrastructure.Network;
using Infrastructure.Network.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using Shared.Infrastructure.Repositories;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Unity;

namespace Infrastructure.Repositories
{
    public class PaymentRepository : RepositoryBase
    {
        /// <summary>
        /// Reads from the same PaymentMethods path that AddPaymentMethod posts to; only the HTTP
        /// method and the customerId query differ.
        /// </summary>
        public async Task<BaseResponse<List<PaymentMethodDto>>> GetPaymentMethods(Guid customerId, string authHeader)
        {
            INetworkSession networkSession = IocContainer.GetContainer().Resolve<INetworkSession>();
            networkSession.setMethod(NetworkingMethod.GET);
            networkSession.addHeader(authorization, clientPortal + authHeader);

            string url = _appConfig.SharedEnvironmentUrl + _appConfig.PaymentController + "/PaymentMethods?customerId=" + customerId;

            return await networkSession.getData<List<PaymentMethodDto>>(new Uri(url));
        }

        /// <summary>
        /// The request DTO is passed to getData as the body of a POST to PaymentMethods.
        /// </summary>
        public async Task<BaseResponse<AddPaymentMethodResponseDto>> AddPaymentMethod(AddPaymentMethodRequestDto request, string authHeader)
        {
            INetworkSession networkSession = IocContainer.GetContainer().Resolve<INetworkSession>();
            networkSession.setMethod(NetworkingMethod.POST);
            networkSession.addHeader(authorization, clientPortal + authHeader);

            string url = _appConfig.SharedEnvironmentUrl + _appConfig.PaymentController + "/PaymentMethods";

            return await networkSession.getData<AddPaymentMethodResponseDto>(new Uri(url), request);
        }

        /// <summary>
        /// This balance comes from the purchase-item controller on the shared environment.
        /// GetAccountBalance instead reads from the account controller on the client portal
        /// environment.
        /// </summary>
        public async Task<BaseResponse<decimal>> GetCustomerBalance(Guid vehicleProgramId, string authheader)
        {
            INetworkSession networkSession = IocContainer.GetContainer().Resolve<INetworkSession>();
            networkSession.setMethod(NetworkingMethod.GET);
            networkSession.addHeader(authorization, clientPortal + authheader);

            string url = _appConfig.SharedEnvironmentUrl + _appConfig.PurchaseItemController + $"/GetCustomerBalance?vehicleProgramId={vehicleProgramId}";

            return await networkSession.getData<decimal>(new Uri(url));
        }

        /// <summary>
        /// Uses DELETE with the payment method id in the path and the owning customer in the query.
        /// The reply is typed as object, since no shape is read from it here.
        /// </summary>
        public async Task<BaseResponse<object>> RemovePaymentMethod(Guid customerId, Guid paymentMethodId, string authHeader)
        {
            INetworkSession networkSession = IocContainer.GetContainer().Resolve<INetworkSession>();
            networkSession.setMethod(NetworkingMethod.DELETE);
            networkSession.addHeader(authorization, clientPortal + authHeader);

            string url = $"{_appConfig.SharedEnvironmentUrl}{_appConfig.PaymentController}/PaymentMethods/{paymentMethodId}?customerId={customerId}";

            return await networkSession.getData<object>(new Uri(url));
        }

        public async Task<BaseResponse<PaymentSummaryDto>> GetRecentPaymentSummary(Guid vehicleProgramId, string authheader)
        {
            INetworkSession networkSession = IocContainer.GetContainer().Resolve<INetworkSession>();
            networkSession.setMethod(NetworkingMethod.GET);
            networkSession.addHeader(authorization, clientPortal + authheader);

            string url = _appConfig.SharedEnvironmentUrl + _appConfig.PaymentController + $"/GetRecentPaymentSummary?vehicleProgramId={vehicleProgramId}";

            return await networkSession.getData<PaymentSummaryDto>(new Uri(url));
        }

        /// <summary>
        /// getAutopayPrice is interpolated in Boolean's default string form, so the default call
        /// sends "&amp;getAutopayPrice=False". The settings object is forwarded to getData together
        /// with the URL.
        /// </summary>
        public async Task<BaseResponse<IEnumerable<PurchaseItemDto>>> GetAvailableProductItemsForAccount(Guid vehicleProgramId, string authHeader, NetworkRequestSettings settings, bool getAutopayPrice = false)
        {
            INetworkSession networkSession = IocContainer.GetContainer().Resolve<INetworkSession>();
            networkSession.setMethod(NetworkingMethod.GET);
            networkSession.addHeader(authorization, clientPortal + authHeader);

            string url = $"{_appConfig.SharedEnvironmentUrl}{_appConfig.PurchaseItemController}/GetAvailablePurchaseItemsForAccount?vehicleProgramId={vehicleProgramId}" + 
                         $"&getAutopayPrice={getAutopayPrice}";

            return await networkSession.getData<IEnumerable<PurchaseItemDto>>(new Uri(url), settings);
        }

        /// <summary>
        /// Reads from the client portal environment rather than the shared one used by
        /// GetAvailableProductItemsForAccount, and sends no autopay flag.
        /// </summary>
        public async Task<BaseResponse<IEnumerable<PurchaseItemDto>>> GetPhysicalItemsForAccount(Guid vehicleProgramId, string authHeader, NetworkRequestSettings settings)
        {
            INetworkSession networkSession = IocContainer.GetContainer().Resolve<INetworkSession>();
            networkSession.setMethod(NetworkingMethod.GET);
            networkSession.addHeader(authorization, clientPortal + authHeader);

            string url = _appConfig.ClientPortalEnvironmentURL + _appConfig.PurchaseItemController + $"/GetStorePurchaseItemsForAccount?vehicleProgramId={vehicleProgramId}";

            return await networkSession.getData<IEnumerable<PurchaseItemDto>>(new Uri(url), settings);
        }

        /// <summary>
        /// No authorization header is added, and imagePath is used as the whole URL. It must be an
        /// absolute URI, or the Uri constructor throws UriFormatException before any request is
        /// made.
        /// </summary>
        public async Task<BaseResponse<byte[]>> GetProductImage(string imagePath)
        {
            INetworkSession networkSession = IocContainer.GetContainer().Resolve<INetworkSession>();
            networkSession.setMethod(NetworkingMethod.GET);

            return await networkSession.getStreamData(new Uri(imagePath));
        }

        /// <summary>
        /// Posts to the client portal environment. ConfigureAwait(false) lets the continuation run
        /// without returning to the caller's synchronization context.
        /// </summary>
        public async Task<BaseResponse<string>> PurchaseItems(PurchaseItemRequestDto request, string authHeader)
        {
            INetworkSession networkSession = IocContainer.GetContainer().Resolve<INetworkSession>();
            networkSession.setMethod(NetworkingMethod.POST);
            networkSession.addHeader(authorization, clientPortal + authHeader);

            string url = _appConfig.ClientPortalEnvironmentURL + _appConfig.PurchaseItemController + "/PurchaseItems";

            return await networkSession.getData<string>(new Uri(url), request).ConfigureAwait(false);
        }

        public async Task<BaseResponse<decimal>> GetAccountBalance(Guid vehicleProgramId, string authHeader)
        {
            INetworkSession networkSession = IocContainer.GetContainer().Resolve<INetworkSession>();
            networkSession.setMethod(NetworkingMethod.GET);
            networkSession.addHeader(authorization, clientPortal + authHeader);

            // The explicit ToString gives the same hyphenated Guid form that the interpolated URLs
            // elsewhere produce.
            string url = _appConfig.ClientPortalEnvironmentURL + _appConfig.AccountController + "/GetBalanceForVehicleProgram?vehicleProgramId=" + vehicleProgramId.ToString();

            return await networkSession.getData<decimal>(new Uri(url));
        }

        /// <summary>
        /// The items travel as the POST body, while the account id and autopay flag travel in the
        /// query string. The response is typed as the same item collection type that was sent.
        /// </summary>
        public async Task<BaseResponse<IEnumerable<PurchaseItemDto>>> InflatePurchaseItems(Guid vehicleProgramId, IEnumerable<PurchaseItemDto> purchaseItems, string authHeader, bool getAutopayPrice = false)
        {
            INetworkSession networkSession = IocContainer.GetContainer().Resolve<INetworkSession>();
            networkSession.setMethod(NetworkingMethod.POST);
            networkSession.addHeader(authorization, clientPortal + authHeader);

            string url = $"{_appConfig.SharedEnvironmentUrl}{_appConfig.PurchaseItemController}/GetSubItemsAndPricesForItems?vehicleProgramId={vehicleProgramId}" +
                         $"&getAutopayPrice={getAutopayPrice}";

            return await networkSession.getData<IEnumerable<PurchaseItemDto>>(new Uri(url), purchaseItems);
        }

        public async Task<BaseResponse<PurchaseItemDto>> GetUpfrontPaymentItem(Guid accountId, Guid storeId, string authHeader)
        {
            INetworkSession networkSession = IocContainer.GetContainer().Resolve<INetworkSession>();
            networkSession.setMethod(NetworkingMethod.GET);
            networkSession.addHeader(authorization, clientPortal + authHeader);

            string url = _appConfig.SharedEnvironmentUrl + _appConfig.PurchaseItemController + $"/GetUpfrontPaymentByStoreId?accountId={accountId}&storeId={storeId}";

            return await networkSession.getData<PurchaseItemDto>(new Uri(url));
        }

        public async Task<BaseResponse<DateTime?>> CalculateNextLockoutDate(Guid vehicleProgramId, int timeNumeral, TimeInterval timeInterval, string authHeader)
        {
            INetworkSession networkSession = IocContainer.GetContainer().Resolve<INetworkSession>();
            networkSession.setMethod(NetworkingMethod.GET);
            networkSession.addHeader(authorization, clientPortal + authHeader);

            // timeNumeral is written as a plain integer, for example timeNumeral=2. timeInterval
            // uses the enum's ToString, which gives the member name, not its number, for a defined
            // value.
            string url = $"{_appConfig.SharedEnvironmentUrl}{_appConfig.PaymentController}/CalculateNextLockoutDate?vehicleProgramId={vehicleProgramId}" +
                         $"&timeNumeral={timeNumeral}&timeInterval={timeInterval}";

            return await networkSession.getData<DateTime?>(new Uri(url));
        }

        public async Task<BaseResponse<bool?>> ValidateChallengeCode(string challengeCode, Guid purchaseItemId, string authHeader)
        {
            INetworkSession networkSession = IocContainer.GetContainer().Resolve<INetworkSession>();
            networkSession.setMethod(NetworkingMethod.GET);
            networkSession.addHeader(authorization, clientPortal + authHeader);

            string url = _appConfig.SharedEnvironmentUrl + _appConfig.PaymentController + $"/ValidateChallengeCode?challengeCode={challengeCode}&purchaseItemId={purchaseItemId}";

            BaseResponse<bool?> result = await networkSession.getData<bool?>(new Uri(url));

            // When the reply carries no boolean, the call's Success flag stands in as the answer.
            // An empty successful response therefore reads as true, and a failed one as false.
            if (!result.Data.HasValue)
            {
                result.Data = result.Success;
            }

            return result;
        }
    }
}
