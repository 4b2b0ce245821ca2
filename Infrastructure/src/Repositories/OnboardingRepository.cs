/*
 * Wraps client-portal, check-in (LROM) and shared address endpoints as typed async calls. Every
 * method opens its own session through NewSession, passing the HTTP verb and the caller's auth
 * header, builds a Uri and awaits exactly one getData call. The type arguments of getData fix the
 * request body type when there is a body, and always the expected response type. The class adds no
 * fields of its own and reads only the inherited _appConfig. Most URLs go through CpUrl, while the
 * LROM and county calls join other base URLs themselves.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Infrastructure;
using Infrastructure.DTOs;
using Infrastructure.DTOs.LROM;
using Infrastructure.Enums;
using Infrastructure.Network;

namespace Shared.Infrastructure.Repositories
{
	/// <summary>
	/// Customer record, referral, vehicle program, documents, appointment, reference image,
	/// training video and onboarding-step calls. Onboarding steps and videos go to the
	/// <see cref="Controller.Onboarding"/> controller of the client portal.
	/// </summary>
	public class OnboardingRepository : RepositoryBase
	{
		/// <summary>
		/// Puts a slash only between controller and endpoint, so the separator before the
		/// controller has to come from the base or the controller name. For example, a base ending
		/// in "api/", controller "Customer" and endpoint "GetCustomer?customerId=7" give
		/// "api/Customer/GetCustomer?customerId=7".
		/// </summary>
		private string CpUrl(string controller, string endpoint) => _appConfig.ClientPortalEnvironmentURL + controller + "/" + endpoint;

		#region Customer

		public async Task<BaseResponse<CustomerDto>> GetCustomer(string customerId, string authHeader)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			// ConfigureAwait(false) lets the rest of the method resume off the caller's
			// synchronization context, which is harmless here because nothing after the await
			// touches UI state.
			return await network.getData<CustomerDto>(new Uri(CpUrl(_appConfig.CustomerController, $"GetCustomer?customerId={customerId}"))).ConfigureAwait(false);
		}

		public async Task<BaseResponse<object>> UpdateCustomer(CustomerUpdateDto customer, string authHeader)
		{
			var network = NewSession(NetworkingMethod.PUT, authHeader);
			// The response body is read as a plain object, so the caller gets only the
			// BaseResponse wrapper and no typed data.
			return await network.getData<CustomerUpdateDto, object>(new Uri(CpUrl(_appConfig.CustomerController, "UpdateCustomer")), customer).ConfigureAwait(false);
		}

		public async Task<BaseResponse<List<string>>> GetVehicleProgramIdsForCustomer(string customerId, string authHeader)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			return await network.getData<List<string>>(new Uri(CpUrl(_appConfig.CustomerController, $"GetVehicleProgramIdsForCustomer?customerId={customerId}"))).ConfigureAwait(false);
		}

		public async Task<BaseResponse<bool>> HasCustomerReferenceImage(Guid customerId, string authHeader)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			// The Guid is written in its default format, hex groups joined by hyphens, as happens
			// for every Guid parameter in these queries.
			return await network.getData<bool>(new Uri(CpUrl(_appConfig.CustomerController, $"HasCustomerReferenceImage?customerId={customerId}"))).ConfigureAwait(false);
		}

		public async Task<BaseResponse<CustomerReferenceImageDto>> GetCustomerReferenceImage(Guid customerId, string authHeader)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			// The result uses the same CustomerReferenceImageDto type that the upload below posts.
			return await network.getData<CustomerReferenceImageDto>(new Uri(CpUrl(_appConfig.CustomerController, $"GetCustomerReferenceImage?customerId={customerId}"))).ConfigureAwait(false);
		}

		/// <summary>
		/// The image goes in the body as base64 Content.
		/// </summary>
		public async Task<BaseResponse<bool>> UploadCustomerReferencImage(Guid customerId, Guid userId, string imageAsString, string authHeader)
		{
			var network = NewSession(NetworkingMethod.POST, authHeader);
			// Both ids travel in the query string, and only the image goes in the body.
			var url = CpUrl(_appConfig.CustomerController, $"UploadCustomerReferenceImage?customerId={customerId}&userId={userId}");
			// Only Content is set, so every other member of the DTO keeps its default value.
			var body = new CustomerReferenceImageDto {Content = imageAsString};
			return await network.getData<CustomerReferenceImageDto, bool>(new Uri(url), body).ConfigureAwait(false);
		}

		#endregion

		#region Referral

		public async Task<BaseResponse<object>> SetReferral(ReferralDto referral, string authHeader)
		{
			var network = NewSession(NetworkingMethod.POST, authHeader);
			// The referral is posted as given, and because its ids are strings nothing here checks
			// their format.
			return await network.getData<ReferralDto, object>(new Uri(CpUrl(_appConfig.ReferralController, "SetReferral")), referral).ConfigureAwait(false);
		}

		public async Task<BaseResponse<ReferralDto>> GetReferral(Guid customerId, string authHeader)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			// customerId is a Guid here, while ReferralDto.CustomerId is a string.
			return await network.getData<ReferralDto>(new Uri(CpUrl(_appConfig.ReferralController, $"GetReferral?customerId={customerId}"))).ConfigureAwait(false);
		}

		public async Task<BaseResponse<List<ReferralTypeDto>>> GetReferralTypes(string authHeader, NetworkRequestSettings settings = null)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			// settings is optional and is forwarded to getData unchanged, so a caller that passes
			// nothing hands on null. The other methods with this parameter do the same.
			return await network.getData<List<ReferralTypeDto>>(new Uri(CpUrl(_appConfig.ReferralController, "GetReferralTypes")), settings).ConfigureAwait(false);
		}

		public async Task<BaseResponse<List<ReferralTypeDto>>> GetReferralTypesWithLocalizedFields(string customerId, string authHeader, NetworkRequestSettings settings = null)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			// Differs from GetReferralTypes only in the endpoint name and the customerId query
			// value.
			return await network.getData<List<ReferralTypeDto>>(new Uri(CpUrl(_appConfig.ReferralController, $"GetReferralTypesWithLocalizedFields?customerId={customerId}")), settings).ConfigureAwait(false);
		}

		#endregion

		#region Account and vehicle program

		/// <summary>
		/// Returns the id of the new vehicle program.
		/// </summary>
		public async Task<BaseResponse<string>> CreateDeviceInformation(ConvictionVehicleInfoDto info, string authHeader)
		{
			var network = NewSession(NetworkingMethod.POST, authHeader);
			return await network.getData<ConvictionVehicleInfoDto, string>(new Uri(CpUrl(_appConfig.VehicleController, "CreateDeviceInformation")), info).ConfigureAwait(false);
		}

		public async Task<BaseResponse<AccountType>> GetAccountType(string vehicleProgramId, string authHeader)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			// vehicleProgramId is a string here, while GetVehicleProgramStores takes a Guid, and
			// both end up as text in the query.
			return await network.getData<AccountType>(new Uri(CpUrl(_appConfig.AccountController, $"GetAccountType?vehicleProgramId={vehicleProgramId}"))).ConfigureAwait(false);
		}

		public async Task<BaseResponse<DeviceType>> GetDeviceType(string accountId, string authHeader)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			// The response is read straight into DeviceType, the same type that GetReferenceCode
			// takes as a parameter.
			return await network.getData<DeviceType>(new Uri(CpUrl(_appConfig.AccountController, $"GetDeviceType?accountId={accountId}"))).ConfigureAwait(false);
		}

		/// <summary>
		/// Item1 is the default store and Item2 the vehicle program's own store; an empty Item1 id
		/// means there is no default store.
		/// </summary>
		public async Task<BaseResponse<(StoreDto, StoreDto)>> GetVehicleProgramStores(Guid vehicleProgramId, string authHeader)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			return await network.getData<(StoreDto, StoreDto)>(new Uri(CpUrl(_appConfig.StoreLocationsController, $"GetVehicleProgramStores?vehicleProgramId={vehicleProgramId}"))).ConfigureAwait(false);
		}

		public async Task<BaseResponse<List<StoreLocationDto>>> GetStoresByZip(string zip, string countryIsoCode, string company, int searchRangeInMiles, string authHeader)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			// All four filters go in the query. searchRangeInMiles is an int, so a radius of 25 is
			// sent as searchRangeInMiles=25 and fractional ranges cannot be requested.
			var url = CpUrl(_appConfig.StoreLocationsController, $"GetStoresByZip?zip={zip}&countryIsoCode={countryIsoCode}&company={company}&searchRangeInMiles={searchRangeInMiles}");
			return await network.getData<List<StoreLocationDto>>(new Uri(url)).ConfigureAwait(false);
		}

		public async Task<BaseResponse<string>> CreateAppointmentInquiryRequest(AppointmentRequestDto appointment, string authHeader)
		{
			var network = NewSession(NetworkingMethod.POST, authHeader);
			return await network.getData<AppointmentRequestDto, string>(new Uri(CpUrl(_appConfig.AppointmentController, "CreateAppointmentInquiryRequest")), appointment).ConfigureAwait(false);
		}

		public async Task<BaseResponse<string>> SetBARECustomerDetails(BareCustomerDetailsDTO details, string authHeader)
		{
			var network = NewSession(NetworkingMethod.POST, authHeader);
			// The route is the bare controller plus CustomerDetails, not the method's own name.
			return await network.getData<BareCustomerDetailsDTO, string>(new Uri(CpUrl(_appConfig.BareController, "CustomerDetails")), details).ConfigureAwait(false);
		}

		public async Task<BaseResponse<List<string>>> GetMockUnassociatedBareSerialNumbers(int number, string authHeader)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			// number is sent as a plain integer, so number=3 asks for three serial numbers.
			return await network.getData<List<string>>(new Uri(CpUrl(_appConfig.BareController, $"MockUnassociatedSerialNumbers?number={number}"))).ConfigureAwait(false);
		}

		public async Task<BaseResponse<RegistrationInfoDto>> GetRegistrationInfoFromToken(string token, string authHeader)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			// The token goes into the query as it stands, under the user controller rather than
			// the customer controller.
			return await network.getData<RegistrationInfoDto>(new Uri(CpUrl(_appConfig.UserController, $"GetRegistrationInfoFromToken?token={token}"))).ConfigureAwait(false);
		}

		#endregion

		#region Monitoring authority and reference code (LROM)

		public async Task<BaseResponse<IEnumerable<RequestedAuthorityDto>>> GetLROMMonitoringAuthorities(string state, string county, string authHeader)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			// The literal supplies the slash after the controller, so the separator between
			// LROMEnvironmentURL and the controller name has to come from those two values.
			var url = _appConfig.LROMEnvironmentURL + _appConfig.RefereceCodeController + $"/GetMonitoringAuthorities?state={state}&county={county}";
			return await network.getData<IEnumerable<RequestedAuthorityDto>>(new Uri(url)).ConfigureAwait(false);
		}

		public async Task<BaseResponse<ReferenceCodeDto>> GetReferenceCode(string code, DeviceType deviceType, string authHeader)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			// deviceType is interpolated through the enum's ToString, so a defined member is sent
			// by its name rather than its number.
			var url = _appConfig.LROMEnvironmentURL + _appConfig.RefereceCodeController + $"/GetReferenceCode?code={code}&deviceType={deviceType}";
			return await network.getData<ReferenceCodeDto>(new Uri(url)).ConfigureAwait(false);
		}

		#endregion

		#region Address

		public async Task<BaseResponse<List<string>>> GetCountiesByState(string state, string authHeader, NetworkRequestSettings settings = null)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			// The base here is the shared environment with the address controller, not the client
			// portal, and state is sent as given.
			var url = _appConfig.SharedEnvironmentUrl + _appConfig.AddressController + $"/GetCountiesByState?state={state}";
			return await network.getData<List<string>>(new Uri(url), settings).ConfigureAwait(false);
		}

		#endregion

		#region Documents

		/// <summary>
		/// Returns one upload status per document.
		/// </summary>
		public async Task<BaseResponse<List<string>>> UploadDocuments(SentryFileCreateDocumentsDto documents, string authHeader)
		{
			var network = NewSession(NetworkingMethod.POST, authHeader);
			// The whole object, including every page's bytes in both document lists, goes out in a
			// single POST body.
			return await network.getData<SentryFileCreateDocumentsDto, List<string>>(new Uri(CpUrl(_appConfig.SentryFileController, "UploadDocuments")), documents).ConfigureAwait(false);
		}

		public async Task<BaseResponse<List<CustomerAcquiredDocumentDto>>> GetAcquiredDocuments(Guid customerId, Guid accountId, string authHeader, NetworkRequestSettings settings = null)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			// Acquired documents are looked up by customer and account under the SentryFile
			// controller, while required documents below use the Documents controller.
			var url = CpUrl(_appConfig.SentryFileController, $"GetAcquiredDocuments?customerId={customerId}&accountId={accountId}");
			return await network.getData<List<CustomerAcquiredDocumentDto>>(new Uri(url), settings).ConfigureAwait(false);
		}

		public async Task<BaseResponse<List<CustomerRequiredDocumentDto>>> GetRequiredDocuments(Guid customerId, Guid storeId, Guid companyId, int serviceTypeId, int deviceTypeId, string authHeader, NetworkRequestSettings settings = null)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			// serviceTypeId and deviceTypeId are ints, so callers pass numeric ids here rather
			// than a DeviceType value.
			var url = CpUrl(_appConfig.DocumentsController, $"GetRequiredDocuments?customerId={customerId}&storeId={storeId}&companyId={companyId}&serviceTypeId={serviceTypeId}&deviceTypeId={deviceTypeId}");
			return await network.getData<List<CustomerRequiredDocumentDto>>(new Uri(url), settings).ConfigureAwait(false);
		}

		#endregion

		#region Onboarding

		public async Task<BaseResponse<List<TrainingVideoDto>>> GetTrainingVideos(string languageCode, string deviceType, string companyId, string accountId, string authHeader, NetworkRequestSettings settings = null)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			// Every filter here is a string placed in the query as given.
			// Controller.Onboarding.ToString() supplies the controller segment for all six calls
			// in this region.
			var url = CpUrl(Controller.Onboarding.ToString(), $"GetTrainingVideos?languageCode={languageCode}&deviceType={deviceType}&companyId={companyId}&accountId={accountId}");
			return await network.getData<List<TrainingVideoDto>>(new Uri(url), settings).ConfigureAwait(false);
		}

		public async Task<BaseResponse<bool>> SetTrainingVideoWatched(TrainingVideoWatchedDto video, string authHeader)
		{
			var network = NewSession(NetworkingMethod.POST, authHeader);
			// The body's Watched flag is a bool, so the same call can record either state, and the
			// server's bool answer is returned as sent.
			return await network.getData<TrainingVideoWatchedDto, bool>(new Uri(CpUrl(Controller.Onboarding.ToString(), "SetTrainingVideoWatched")), video).ConfigureAwait(false);
		}

		public async Task<BaseResponse<AccountOnboardingStatusDto>> GetAccountOnboardingStatus(Guid vehicleProgramId, string authHeader)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			// The result has the same AccountOnboardingStatusDto shape that
			// SetAccountOnboardingStepsComplete sends with PUT.
			return await network.getData<AccountOnboardingStatusDto>(new Uri(CpUrl(Controller.Onboarding.ToString(), $"GetAccountOnboardingStatus?vehicleProgramId={vehicleProgramId}"))).ConfigureAwait(false);
		}

		public async Task<BaseResponse<object>> SetAccountOnboardingStepsComplete(AccountOnboardingStatusDto status, string authHeader)
		{
			var network = NewSession(NetworkingMethod.PUT, authHeader);
			return await network.getData<AccountOnboardingStatusDto, object>(new Uri(CpUrl(Controller.Onboarding.ToString(), "SetAccountOnboardingStepsComplete")), status).ConfigureAwait(false);
		}

		/// <summary>
		/// The user is named by Email in the body.
		/// </summary>
		public async Task<BaseResponse<UserOnboardingStatusDto>> GetUserOnboardingStatus(UserDTO user, string authHeader)
		{
			// This call only reads, yet it uses POST, and the user is sent as a body instead of a
			// query value.
			var network = NewSession(NetworkingMethod.POST, authHeader);
			return await network.getData<UserDTO, UserOnboardingStatusDto>(new Uri(CpUrl(Controller.Onboarding.ToString(), "GetUserOnboardingStatus")), user).ConfigureAwait(false);
		}

		public async Task<BaseResponse<object>> SetUserOnboardingStepsComplete(UserOnboardingStatusDto status, string authHeader)
		{
			var network = NewSession(NetworkingMethod.PUT, authHeader);
			// Each step flag is a bool, so any flag the caller leaves unset is sent as false.
			return await network.getData<UserOnboardingStatusDto, object>(new Uri(CpUrl(Controller.Onboarding.ToString(), "SetUserOnboardingStepsComplete")), status).ConfigureAwait(false);
		}

		#endregion
	}
}
