/*
 * Wraps the portal's user endpoints, plus the check-in (LROM) and log-upload calls, as typed async
 * requests. Each method opens one session with NewSession and awaits one getData call. E-mail
 * verification and the app-version check also pass only the verb to NewSession, and the remaining
 * calls forward the caller's auth header. Most routes come from UserUrl under the user controller,
 * logs go to their own configured endpoint, and check-in calls join the LROM base with the
 * check-in controller.
 */
using System;
using System.Threading.Tasks;
using Domain.Models.LROM;
using Infrastructure.DTOs;
using Infrastructure.DTOs.LROM;
using Infrastructure.Network;
using Shared.Infrastructure.Repositories;

namespace Infrastructure.Repositories
{
	/// <summary>
	/// Sign-in, registration, password, app version, device and diagnostic calls of the portal
	/// user, plus the user's check-in settings. Sign-in, registration and password recovery send
	/// no auth header.
	/// </summary>
	public class UserRepository : RepositoryBase
	{
		/// <summary>
		/// Endpoints that carry a query, such as "GetUser?customerId=7", land after the user
		/// controller segment, giving "...User/GetUser?customerId=7" when UserController is "User".
		/// </summary>
		private string UserUrl(string endpoint) => _appConfig.ClientPortalEnvironmentURL + _appConfig.UserController + "/" + endpoint;

		public async Task<BaseResponse<string>> Authenticate(AuthenticationDto request)
		{
			// Passes only the verb, the one-argument form of NewSession that every call without an
			// auth header in this class uses.
			var network = NewSession(NetworkingMethod.POST);
			return await network.getData<AuthenticationDto, string>(new Uri(UserUrl("Authenticate")), request).ConfigureAwait(false);
		}

		public async Task<BaseResponse<UserDTO>> GetUser(string customerId, string authHeader, NetworkRequestSettings settings = null)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			// settings is forwarded unchanged and is null when omitted.
			return await network.getData<UserDTO>(new Uri(UserUrl($"GetUser?customerId={customerId}")), settings).ConfigureAwait(false);
		}

		public async Task<BaseResponse<string>> Register(RegistrationDataDto registrationData)
		{
			var network = NewSession(NetworkingMethod.POST);
			// Posts the e-mail, password and token together in one body and returns the string
			// response as is.
			return await network.getData<RegistrationDataDto, string>(new Uri(UserUrl("Register")), registrationData).ConfigureAwait(false);
		}

		public async Task<BaseResponse<object>> RegisterNewCustomer(NewCustomerRegistrationDto registrationData)
		{
			var network = NewSession(NetworkingMethod.POST);
			// This call and the two that follow differ only in body type and endpoint, and each
			// reads the response as a plain object.
			return await network.getData<NewCustomerRegistrationDto, object>(new Uri(UserUrl("RegisterNewCustomer")), registrationData).ConfigureAwait(false);
		}

		public async Task<BaseResponse<object>> RegisterExistingCustomerWithDevice(CustomerWithDeviceRegistrationDto registrationData)
		{
			var network = NewSession(NetworkingMethod.POST);
			return await network.getData<CustomerWithDeviceRegistrationDto, object>(new Uri(UserUrl("RegisterExistingCustomerWithDevice")), registrationData).ConfigureAwait(false);
		}

		public async Task<BaseResponse<object>> RegisterExistingCustomerWithoutDevice(CustomerWithoutDeviceRegistrationDto registrationData)
		{
			var network = NewSession(NetworkingMethod.POST);
			return await network.getData<CustomerWithoutDeviceRegistrationDto, object>(new Uri(UserUrl("RegisterExistingCustomerWithoutDevice")), registrationData).ConfigureAwait(false);
		}

		/// <summary>
		/// Either the e-mail or the expired token names the user.
		/// </summary>
		public async Task<BaseResponse<object>> ResendVerificationEmail(string email, string token)
		{
			var network = NewSession(NetworkingMethod.POST);
			// Both values are always written: a null token interpolates as an empty string, so the
			// query then ends in "token=".
			return await network.getData<object>(new Uri(UserUrl($"ResendVerificationEmail?email={email}&token={token}"))).ConfigureAwait(false);
		}

		public async Task<BaseResponse<object>> VerifyEmail(string token)
		{
			var network = NewSession(NetworkingMethod.POST);
			// POST with no body, so the token travels only in the query string, as the e-mail does
			// in ForgotPassword.
			return await network.getData<object>(new Uri(UserUrl($"VerifyEmail?token={token}"))).ConfigureAwait(false);
		}

		public async Task<BaseResponse<object>> ForgotPassword(string email)
		{
			var network = NewSession(NetworkingMethod.POST);
			return await network.getData<object>(new Uri(UserUrl($"ForgotPassword?email={email}"))).ConfigureAwait(false);
		}

		public async Task<BaseResponse<object>> ResetPassword(ChangePasswordDto changePassword)
		{
			var network = NewSession(NetworkingMethod.POST);
			// Shares ChangePasswordDto with ChangePassword, but this call is a POST without an
			// auth header, while ChangePassword is a PUT with one.
			return await network.getData<ChangePasswordDto, object>(new Uri(UserUrl("ResetPassword")), changePassword).ConfigureAwait(false);
		}

		public async Task<BaseResponse<object>> ChangePassword(ChangePasswordDto changePassword, string authHeader)
		{
			var network = NewSession(NetworkingMethod.PUT, authHeader);
			return await network.getData<ChangePasswordDto, object>(new Uri(UserUrl("ChangePassword")), changePassword).ConfigureAwait(false);
		}

		public async Task<BaseResponse<RequiredUpdate>> CheckAppVersion(string build)
		{
			var network = NewSession(NetworkingMethod.GET);
			// GET without an auth header, with the build sent as text in the query.
			return await network.getData<RequiredUpdate>(new Uri(UserUrl($"CheckAppVersion?build={build}"))).ConfigureAwait(false);
		}

		public async Task<BaseResponse<object>> UpdateUserDevice(MobileDeviceRequestDto mobileDevice, string authHeader)
		{
			var network = NewSession(NetworkingMethod.POST, authHeader);
			return await network.getData<MobileDeviceRequestDto, object>(new Uri(UserUrl("UpdateUserDevice")), mobileDevice).ConfigureAwait(false);
		}

		/// <summary>
		/// Returns the support reference code of the upload.
		/// </summary>
		public async Task<BaseResponse<string>> UploadLogs(DiagnosticSubmissionDTO submission, string authHeader)
		{
			var network = NewSession(NetworkingMethod.POST, authHeader);
			// Unlike every other call, the Uri is the whole LoggingEndpoint value, so that setting
			// has to be an absolute URL or new Uri throws.
			return await network.getData<DiagnosticSubmissionDTO, string>(new Uri(_appConfig.LoggingEndpoint), submission).ConfigureAwait(false);
		}

		/// <summary>
		/// An empty string means the customer has no check-in vehicle program.
		/// </summary>
		public async Task<BaseResponse<string>> GetLROMVehicleProgramId(string customerId, string authHeader)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			// The literal adds the slash before the endpoint, so LROMEnvironmentURL and
			// CheckInController have to supply the separator between them.
			var url = _appConfig.LROMEnvironmentURL + _appConfig.CheckInController + $"/GetLROMVehicleProgramId?customerId={customerId}";
			return await network.getData<string>(new Uri(url)).ConfigureAwait(false);
		}

		public async Task<BaseResponse<TestConfigDto>> GetLROMTestConfig(string vehicleProgramId, string authHeader)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			var url = _appConfig.LROMEnvironmentURL + _appConfig.CheckInController + $"/GetLROMTestConfig?vehicleProgramId={vehicleProgramId}";
			// vehicleProgramId is a string, so a value from GetLROMVehicleProgramId can be passed
			// straight in.
			return await network.getData<TestConfigDto>(new Uri(url)).ConfigureAwait(false);
		}

		public async Task<BaseResponse<AmazonCognitoInfoDto>> GetLROMS3Info(string authHeader)
		{
			var network = NewSession(NetworkingMethod.GET, authHeader);
			// Takes no query values, so the auth header is the only input.
			var url = _appConfig.LROMEnvironmentURL + _appConfig.CheckInController + "/GetLROMS3Info";
			return await network.getData<AmazonCognitoInfoDto>(new Uri(url)).ConfigureAwait(false);
		}
	}
}
