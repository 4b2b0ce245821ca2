/*
 * Looks up address reference data from the shared address controller. Each method asks the
 * container for a session, sets GET and adds no Authorization header. It then appends the caller's
 * values to the URL's query string and returns the BaseResponse from getData.
 */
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
	public class AddressRepository : RepositoryBase
	{
		public async Task<BaseResponse<List<LocalityDto>>> GetLocalities(string postalCode, string countryIsoCode)
		{
			var network = IocContainer.GetContainer().Resolve<INetworkSession>();
			network.setMethod(NetworkingMethod.GET);
			// The values are inserted as given. For example, postal code 12345 with ISO code US
			// yields "/GetLocalitiesByPostalCode?postalCode=12345&countryIsoCode=US".
			var url = _appConfig.SharedEnvironmentUrl + _appConfig.AddressController + "/GetLocalitiesByPostalCode" +
			          $"?postalCode={postalCode}" +
			          $"&countryIsoCode={countryIsoCode}";
			return await network.getData<List<LocalityDto>>(new System.Uri(url)).ConfigureAwait(false);
		}

		public async Task<BaseResponse<string>> GetCountryIsoCode(string country)
		{
			var network = IocContainer.GetContainer().Resolve<INetworkSession>();
			network.setMethod(NetworkingMethod.GET);

			// The country name goes into the query as passed, and the reply payload is the ISO
			// code as a string.
			var url = _appConfig.SharedEnvironmentUrl + _appConfig.AddressController + "/GetIsoCodeFromCountryName" +
			          $"?countryName={country}";
			return await network.getData<string>(new System.Uri(url)).ConfigureAwait(false);
		}
	}
}
