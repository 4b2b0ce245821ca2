/*
 * Wraps account, note, document, transaction and promo-code endpoints. Each method asks the IoC
 * container for an INetworkSession, adds the Authorization header and usually sets the HTTP
 * method. It then builds the URL from an IAppConfig base URL and controller path plus an action
 * and query string, and returns the BaseResponse that getData produces. Methods that send a body
 * use the getData overload typed by both request and response. Some bool? results get a fallback
 * value when the server sends no Data.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Infrastructure.DTOs;
using Infrastructure.Network;
using Infrastructure.Network.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using Shared.Infrastructure.Repositories;
using Unity;

namespace Infrastructure.Repositories
{
	public class AccountRepository : RepositoryBase
	{
		public async Task<BaseResponse<AccountSummaryDto>> GetAccountSummary(Guid accountId, string authHeader)
		{
			var network = IocContainer.GetContainer().Resolve<INetworkSession>();
			// The header value is the "ClientPortal " prefix followed by the caller's token, so a
			// token "abc" gives "ClientPortal abc".
			network.addHeader(authorization, $"{clientPortal}{authHeader}");
			// The Guid is interpolated in its default hyphenated form, giving a URL of the form
			// base + controller + "/GetAccountSummary?vehicleProgramId=xxxxxxxx-xxxx-…".
			var url = _appConfig.ClientPortalEnvironmentURL + _appConfig.AccountController + "/GetAccountSummary" +
			          $"?vehicleProgramId={accountId}";
			return await network.getData<AccountSummaryDto>(new Uri(url)).ConfigureAwait(false);
		}

		public async Task<BaseResponse<CustomerNotesDto>> GetNotes(Guid customerId, int skip, int take, string authHeader)
		{
			var network = IocContainer.GetContainer().Resolve<INetworkSession>();
			network.addHeader(authorization, $"{clientPortal}{authHeader}");
			network.setMethod(NetworkingMethod.GET);
			// Paging values are passed through as given, so skip 20 and take 10 produce
			// "?id=<guid>&skip=20&take=10".
			var requestUri = _appConfig.ClientPortalEnvironmentURL + _appConfig.CustomerController + "/GetNotes" +
			                 $"?id={customerId}&skip={skip}&take={take}";
			return await network.getData<CustomerNotesDto>(new Uri(requestUri)).ConfigureAwait(false);
		}

		public async Task<BaseResponse<bool?>> AddNote(Guid customerId, AddNoteRequestDto noteDto, string authHeader)
		{
			var network = IocContainer.GetContainer().Resolve<INetworkSession>();
			network.addHeader(authorization, $"{clientPortal}{authHeader}");
			network.setMethod(NetworkingMethod.POST);
			var url = _appConfig.ClientPortalEnvironmentURL + _appConfig.CustomerController + "/AddNote" +
			          $"?id={customerId}";
			// The note DTO is handed to getData as the POST body. The customer id travels in the
			// query string.
			var response = await network.getData<AddNoteRequestDto, bool?>(new Uri(url), noteDto).ConfigureAwait(false);
			// When the server sends no payload, Success stands in for it. A successful empty reply
			// yields true, and a failed empty reply yields false.
			if (response.Data == null)
				response.Data = response.Success;
			return response;
		}

		public async Task<BaseResponse<bool?>> UpdateReferenceCode(Guid accountId, int referenceCodeId, string authHeader)
		{
			var network = IocContainer.GetContainer().Resolve<INetworkSession>();
			network.addHeader(authorization, $"{clientPortal}{authHeader}");
			network.setMethod(NetworkingMethod.PUT);
			// The ids travel in the PUT body, not in the query string.
			var body = new UpdateAccountReferenceCodeDto {AccountId = accountId, ReferenceId = referenceCodeId};
			// Unlike the other calls here, this one targets the LROM base URL.
			var url = _appConfig.LROMEnvironmentURL + _appConfig.RefereceCodeController + "/UpdateAccountReferenceCode";
			var response = await network.getData<UpdateAccountReferenceCodeDto, bool?>(new Uri(url), body).ConfigureAwait(false);
			// Only a successful reply with no payload becomes true. A failed reply keeps Data
			// null, so callers can tell a failure apart from an explicit false.
			if (response.Success)
				if (response.Data == null)
					response.Data = true;
			return response;
		}

		public async Task<BaseResponse<List<DocumentTypeDto>>> GetDocumentTypes(string authHeader)
		{
			var network = IocContainer.GetContainer().Resolve<INetworkSession>();
			network.addHeader(authorization, $"{clientPortal}{authHeader}");
			network.setMethod(NetworkingMethod.GET);
			// Document types come from the shared base URL, not the client-portal one.
			var url = _appConfig.SharedEnvironmentUrl + _appConfig.DocumentsController + "/GetDocumentTypes";
			return await network.getData<List<DocumentTypeDto>>(new Uri(url)).ConfigureAwait(false);
		}

		public async Task<BaseResponse<IEnumerable<MonetaryTransactionDto>>> GetTransactionsByVehicleProgramId(
			Guid vehicleProgramId, string authHeader)
		{
			var network = IocContainer.GetContainer().Resolve<INetworkSession>();
			network.addHeader(authorization, $"{clientPortal}{authHeader}");
			network.setMethod(NetworkingMethod.GET);
			var url = _appConfig.ClientPortalEnvironmentURL + _appConfig.CustomerController +
			          "/GetTransactionsByVehicleProgramId" +
			          $"?vehicleProgramId={vehicleProgramId}";
			return await network.getData<IEnumerable<MonetaryTransactionDto>>(new Uri(url)).ConfigureAwait(false);
		}

		public async Task<BaseResponse<DateTime?>> GetLastSyncDate(Guid accountId, string authHeader)
		{
			var network = IocContainer.GetContainer().Resolve<INetworkSession>();
			network.addHeader(authorization, $"{clientPortal}{authHeader}");
			network.setMethod(NetworkingMethod.GET);
			var url = _appConfig.ClientPortalEnvironmentURL + _appConfig.BTMController + "/GetBTMLastSyncDate" +
			          $"?vehicleProgramId={accountId}";
			// The result is a nullable DateTime, so a reply with no date leaves Data null.
			return await network.getData<DateTime?>(new Uri(url));
		}

		public async Task<BaseResponse<bool?>> LockoutDateCanBeAdvancedRemotely(Guid accountId, string authHeader)
		{
			var network = IocContainer.GetContainer().Resolve<INetworkSession>();
			network.addHeader(authorization, $"{clientPortal}{authHeader}");
			// This call uses the shared base URL with the account controller, and the query
			// parameter is named accountGuid.
			var url = _appConfig.SharedEnvironmentUrl + _appConfig.AccountController +
			          "/LockoutDateCanBeAdvancedRemotely" +
			          $"?accountGuid={accountId}";
			var response = await network.getData<bool?>(new Uri(url)).ConfigureAwait(false);
			// Same fallback as AddNote: a missing payload is replaced by the success flag.
			if (response.Data == null)
				response.Data = response.Success;

			return response;
		}

		public async Task<BaseResponse<string>> ApplyPromoCode(string code, Guid accountId, string authHeader)
		{
			var network = IocContainer.GetContainer().Resolve<INetworkSession>();
			network.addHeader(authorization, $"{clientPortal}{authHeader}");
			network.setMethod(NetworkingMethod.PUT);
			var body = new ApplyPromoCodeDto {Code = code, AccountId = accountId};
			var url = _appConfig.ClientPortalEnvironmentURL + _appConfig.AccountController + "/ApplyPromoCode";
			// The response payload is read as a plain string.
			return await network.getData<ApplyPromoCodeDto, string>(new Uri(url), body).ConfigureAwait(false);
		}
	}
}
