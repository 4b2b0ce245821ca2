/*
 * Calls the shared autopay controller to list, create, update, check and turn off autopay
 * enrollments. Each method asks the container for an INetworkSession, adds the "ClientPortal
 * "-prefixed Authorization header and sets the HTTP method. It then builds a URL from
 * SharedEnvironmentUrl, AutopayController and an action name. Reads carry the id in the query
 * string. Creates and updates send an AutoPayEnrollmentDto as the body and receive the same type
 * back.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Infrastructure.DTOs;
using Infrastructure.Enums;
using Infrastructure.Network;
using Infrastructure.Network.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using Shared.Infrastructure.Repositories;
using Unity;

namespace Infrastructure.Repositories
{
	public class AutopayRepository : RepositoryBase
	{
		public async Task<BaseResponse<List<AutoPayEnrollmentDto>>> GetEnrollmentsForCustomer(string customerId,
			string authHeader)
		{
			var network = IocContainer.GetContainer().Resolve<INetworkSession>();
			network.setMethod(NetworkingMethod.GET);
			network.addHeader(authorization, $"{clientPortal}{authHeader}");
			// The customer id is a string here, not a Guid, and is inserted into the query as
			// given.
			var url = _appConfig.SharedEnvironmentUrl + _appConfig.AutopayController + "/GetEnrollmentsForCustomer" +
			          $"?customerId={customerId}";

			return await network.getData<List<AutoPayEnrollmentDto>>(new Uri(url));
		}

		public async Task<BaseResponse<AutoPayEnrollmentDto>> UpdateEnrollmentForVehicleProgram(
			AutoPayEnrollmentDto autopayEnrollmentDto, string authHeader)
		{
			var network = IocContainer.GetContainer().Resolve<INetworkSession>();
			network.addHeader(authorization, $"{clientPortal}{authHeader}");
			network.setMethod(NetworkingMethod.PUT);
			var url = _appConfig.SharedEnvironmentUrl + _appConfig.AutopayController + "/UpdateEnrollmentForVehicleProgram";

			// The enrollment is both the PUT body and the response type, so callers get the
			// server's version of the updated enrollment.
			return await network.getData<AutoPayEnrollmentDto, AutoPayEnrollmentDto>(new Uri(url), autopayEnrollmentDto).ConfigureAwait(false);
		}

		public async Task<BaseResponse<AutoPayEnrollmentDto>> EnrollAccount(AutoPayEnrollmentDto enrollmentRequest,
			string authHeader)
		{
			var network = IocContainer.GetContainer().Resolve<INetworkSession>();
			network.addHeader(authorization, $"{clientPortal}{authHeader}");
			network.setMethod(NetworkingMethod.POST);
			var url = _appConfig.SharedEnvironmentUrl + _appConfig.AutopayController + "/EnrollAccount";

			// POSTs a new enrollment and reads the created enrollment back as the same DTO type.
			return await network.getData<AutoPayEnrollmentDto, AutoPayEnrollmentDto>(new Uri(url), enrollmentRequest).ConfigureAwait(false);
		}

		public async Task<BaseResponse<object>> DeactivateAutopayForAccount(Guid vehicleProgramId, string authHeader)
		{
			var network = IocContainer.GetContainer().Resolve<INetworkSession>();
			// This call is sent as DELETE with the vehicle program id in the query. Its payload
			// type is object, so callers rely on Success and ResponseCode rather than Data.
			network.setMethod(NetworkingMethod.DELETE);
			network.addHeader(authorization, $"{clientPortal}{authHeader}");
			var url = _appConfig.SharedEnvironmentUrl + _appConfig.AutopayController + "/TurnOffAutoPayByVehicleProgramId" +
			          $"?vehicleProgramId={vehicleProgramId}";

			return await network.getData<object>(new Uri(url));
		}

		public async Task<BaseResponse<(bool, List<AccountState>)>> CheckAutoPayEligibility(Guid vehicleProgramId,
			string authHeader)
		{
			var network = IocContainer.GetContainer().Resolve<INetworkSession>();
			network.setMethod(NetworkingMethod.GET);
			network.addHeader(authorization, $"{clientPortal}{authHeader}");
			var url = _appConfig.SharedEnvironmentUrl + _appConfig.AutopayController + "/CheckAutoPayEligibility" +
			          $"?vehicleProgramId={vehicleProgramId}";

			// The payload is an unnamed tuple, so callers read the eligibility flag as Item1 and
			// the list of account states as Item2.
			return await network.getData<(bool, List<AccountState>)>(new Uri(url));
		}

		public async Task<BaseResponse<bool>> IsAutopayEnabledForAccount(Guid vehicleProgramId, string authHeader)
		{
			var network = IocContainer.GetContainer().Resolve<INetworkSession>();
			network.setMethod(NetworkingMethod.GET);
			network.addHeader(authorization, $"{clientPortal}{authHeader}");
			var url = _appConfig.SharedEnvironmentUrl + _appConfig.AutopayController + "/IsAutopayEnabledForAccount" +
			          $"?vehicleProgramId={vehicleProgramId}";

			// Data is a non-nullable bool, so it cannot signal absence the way the bool? methods
			// in AccountRepository do. An unset value reads as false.
			return await network.getData<bool>(new Uri(url));
		}
	}
}
