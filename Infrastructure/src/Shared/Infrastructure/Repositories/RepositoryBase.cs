/*
 * Base for the repositories. It resolves the IAppConfig that supplies base URLs and controller
 * paths, holds the Authorization header name and scheme prefix, maps raw error codes to
 * ApiExceptionCode, and offers a helper that builds a configured network session.
 */
using System;
using Infrastructure.Enums;
using Infrastructure.Network;
using Infrastructure.Network.Interfaces;
using VelsaVio.Interfaces;
using Unity;
using Mobile.Shared.VelsaVio.IoC;

namespace Shared.Infrastructure.Repositories
{
	public class RepositoryBase
	{
		protected readonly IAppConfig _appConfig;

		public RepositoryBase()
		{
			// Resolved once per repository instance when it is constructed.
			_appConfig = IocContainer.GetContainer().Resolve<IAppConfig>();
		}

		public ApiExceptionCode? GetApiExceptionCodeFromApi(int? responseCode)
		{
			// Null and 0 both mean no code. Enum.ToObject accepts any other int, even one
			// ApiExceptionCode does not define, whereas BaseResponse.ResponseCode maps undefined
			// values to Error.
			return responseCode != null && responseCode != 0
				? (ApiExceptionCode) Enum.ToObject(typeof(ApiExceptionCode), responseCode.Value)
				: (ApiExceptionCode?) null;
		}

		/// <summary>
		/// A new session with the method set and, when an auth header is given, the portal auth
		/// header added.
		/// </summary>
		protected static INetworkSession NewSession(NetworkingMethod method, string authHeader = null)
		{
			var network = IocContainer.GetContainer().Resolve<INetworkSession>();
			// Only a null token skips the header. An empty string still adds "ClientPortal " with
			// nothing after it.
			if (authHeader != null)
				network.addHeader(authorization, clientPortal + authHeader);
			network.setMethod(method);
			return network;
		}

		#region Headers

		protected static readonly string authorization = "Authorization";
		/// <summary>
		/// The trailing space separates the scheme from the token when the two are joined.
		/// </summary>
		protected static readonly string clientPortal = "ClientPortal ";
		protected static readonly string shared = "Shared";

		#endregion
	}
}
