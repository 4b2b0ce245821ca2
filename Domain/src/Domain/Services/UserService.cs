/*
 * Wraps UserRepository calls for accounts, passwords, registration, device updates, log upload,
 * app version checks and LROM lookups. Domain models are mapped to DTOs and back with AutoMapper's
 * static Mapper. Each method catches every exception and returns it inside a ServiceResponse or
 * DataServiceResponse, so callers inspect the response instead of catching. The registration
 * methods turn selected ApiExceptionCodes into typed exceptions, and their own catch blocks wrap
 * those exceptions the same way. The two LROM lookups keep their results in RealmService for five
 * minutes, keyed by method name and id.
 */
using System;
using System.Threading.Tasks;
using Domain.Interfaces;
using Domain.Models;
using Domain.Models.Exceptions;
using Domain.Models.LROM;
using Domain.Services.Interfaces;
using Infrastructure;
using Infrastructure.DTOs;
using Infrastructure.Enums;
using Infrastructure.Network;
using Infrastructure.Repositories;
using Mobile.Shared.Domain.Services;
using NLog;
using AutoMapper;
using Mobile.Shared.Domain;
using RequiredUpdate = Infrastructure.DTOs.RequiredUpdate;

namespace Domain.Services
{
    public class UserService : ServiceBase
    {
        /// <summary>
        /// Set once by the constructor. Every network call in this class goes through this
        /// repository.
        /// </summary>
        private UserRepository _userRepository;

        public UserService(UserRepository userRepository)
        {
            _userRepository = userRepository;
        }

        /// <summary>
        /// The request allows retries and uses the silent error flow, with ErrorGettingUser as its
        /// message. The server's response code is passed on whether or not it reports success.
        /// </summary>
        public async Task<DataServiceResponse<User>> GetUser(string customerId)
        {
            try
            {
                NetworkRequestSettings settings = new NetworkRequestSettings()
                {
                    AllowRetries = true,
                    ErrorFlow = NetworkRequestErrorFlow.Silent,
                    ErrorMessage = Resource.ErrorGettingUser
                };
                // Sends the authHeader member inherited from ServiceBase. Register, ResetPassword,
                // ForgotPassword and VerifyEmail send no header.
                BaseResponse<UserDTO> resp = await _userRepository.GetUser(customerId, authHeader, settings);

                UserDTO user = resp.Data;

                // The DTO is mapped to the domain User before it is returned, so callers never see
                // UserDTO.
                var map = Mapper.Map<User>(user);

                return new DataServiceResponse<User>(resp.ResponseCode, map);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<User>(ex);
            }
        }

        /// <summary>
        /// Only the response code is returned; the string data in the repository's response is
        /// dropped.
        /// </summary>
        public async Task<ServiceResponse> Register(RegistrationData registrationData)
        {
            try
            {
                RegistrationDataDto registrationDataDto = Mapper.Map<RegistrationDataDto>(registrationData);

                BaseResponse<string> response = await _userRepository.Register(registrationDataDto);

                return new ServiceResponse(response.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        /// <summary>
        /// Either argument may be null and is passed to the repository as given.
        /// </summary>
        public async Task<ServiceResponse> ResendVerificationEmail(string email = null, string token = null)
        {
            try
            {
                BaseResponse<object> response = await _userRepository.ResendVerificationEmail(email, token);

                return new ServiceResponse(response.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        /// <summary>
        /// Maps the same ChangePasswordData as ChangePassword, but sends no auth header and no
        /// email override.
        /// </summary>
        public async Task<ServiceResponse> ResetPassword(ChangePasswordData changePasswordData)
        {
            try
            {
                ChangePasswordDto changePasswordDto = Mapper.Map<ChangePasswordDto>(changePasswordData);

                BaseResponse<object> response = await _userRepository.ResetPassword(changePasswordDto);

                return new ServiceResponse(response.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        /// <summary>
        /// Returns only the response code. Any data in the repository's response is not passed on.
        /// </summary>
        public async Task<ServiceResponse> ForgotPasswordAsync(string email)
        {
            try
            {
                var response = await _userRepository.ForgotPassword(email);

                return new ServiceResponse(response.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        /// <summary>
        /// If the response carries no data, reading Required throws a NullReferenceException. The
        /// catch turns that into an exception response rather than a false result.
        /// </summary>
        public async Task<DataServiceResponse<bool>> IsAppUpdateRequiredForBuildString(string build)
        {
            try
            {
                BaseResponse<RequiredUpdate> resp = await _userRepository.CheckAppVersion(build);

                RequiredUpdate result = resp.Data;

                // The bool is the server's Required flag paired with the server's response code.
                // It is not computed locally.
                return new DataServiceResponse<bool>(resp.ResponseCode, result.Required);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<bool>(ex);
            }
        }

        /// <summary>
        /// The whole BaseResponse is handed to the DataServiceResponse constructor rather than
        /// being split into a code and data here.
        /// </summary>
        public async Task<DataServiceResponse<string>> UploadLogs(DiagnosticSubmissionRequest request)
        {
            try
            {
                DiagnosticSubmissionDTO requestDto = Mapper.Map<DiagnosticSubmissionDTO>(request);

                BaseResponse<string> response = await _userRepository.UploadLogs(requestDto, authHeader);

                return new DataServiceResponse<string>(response);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<string>(ex);
            }
        }

        /// <summary>
        /// Only a non-null email replaces the Email that the mapping produced. A null email leaves
        /// the mapped value in place.
        /// </summary>
        public async Task<ServiceResponse> ChangePassword(ChangePasswordData changePasswordData, string email = null)
        {
            try
            {
                ChangePasswordDto changePasswordDto = Mapper.Map<ChangePasswordDto>(changePasswordData);

                if (email != null)
                {
                    changePasswordDto.Email = email;
                }

                BaseResponse<object> response = await _userRepository.ChangePassword(changePasswordDto,authHeader);

                return new ServiceResponse(response.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        /// <summary>
        /// The token is forwarded as given and only the response code is returned.
        /// </summary>
        public async Task<ServiceResponse> VerifyEmail(string token)
        {
            try
            {
                BaseResponse<object> response = await _userRepository.VerifyEmail(token);

                return new ServiceResponse(response.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        /// <summary>
        /// The listed codes are thrown as typed exceptions and immediately caught below, so the
        /// caller gets a ServiceResponse carrying that exception. Any other code, success included,
        /// is returned as a plain code. Unlike the existing-customer methods, this one does not map
        /// ExistingEmailNotMatchNewEmail or UserAlreadyExists.
        /// </summary>
        public async Task<ServiceResponse> RegisterNewCustomer(NewCustomerRegistrationDto registrationData)
        {
            try
            {
                BaseResponse<object> response = await _userRepository.RegisterNewCustomer(registrationData);
                switch (response.ResponseCode)
                {
                    case ApiExceptionCode.ClientPortalEmailUnavailable:
                        throw new RegistrationEmailUnavailableException();
                    case ApiExceptionCode.ClientPortalCustomerLinkFailure:
                        throw new RegistrationCustomerLinkException();
                    case ApiExceptionCode.ClientPortalCustomerSearchReturnedMoreThanOneCustomer:
                        throw new CustomerSearchReturnedMoreThanOneCustomerException();
                    case ApiExceptionCode.ClientPortalCustomerSearchReturnedNoCustomers:
                        throw new CustomerSearchReturnedNoCustomersException();
                    default:
                        return new ServiceResponse(response.ResponseCode);
                }
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        /// <summary>
        /// Maps six server codes to typed exceptions, which the catch returns as exception
        /// responses. All other codes are returned as they are.
        /// </summary>
        public async Task<ServiceResponse> RegisterExistingCustomerWithDevice(CustomerWithDeviceRegistrationDto registrationData)
        {
            try
            {
                BaseResponse<object> response = await _userRepository.RegisterExistingCustomerWithDevice(registrationData);
                switch (response.ResponseCode)
                {
                    case ApiExceptionCode.ClientPortalEmailUnavailable:
                        throw new RegistrationEmailUnavailableException();
                    case ApiExceptionCode.ClientPortalCustomerLinkFailure:
                        throw new RegistrationCustomerLinkException();
                    case ApiExceptionCode.ClientPortalExistingEmailNotMatchNewEmail:
                        throw new RegistrationExistingEmailMatchException();
                    case ApiExceptionCode.ClientPortalCustomerSearchReturnedMoreThanOneCustomer:
                        throw new CustomerSearchReturnedMoreThanOneCustomerException();
                    case ApiExceptionCode.ClientPortalCustomerSearchReturnedNoCustomers:
                        throw new CustomerSearchReturnedNoCustomersException();
                    case ApiExceptionCode.ClientPortalUserAlreadyExists:
                        throw new RegistrationClientPortalUserAlreadyExistsException();
                    default:
                        return new ServiceResponse(response.ResponseCode);
                }
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        /// <summary>
        /// Uses the same code-to-exception mapping as RegisterExistingCustomerWithDevice and only
        /// calls a different repository method.
        /// </summary>
        public async Task<ServiceResponse> RegisterExistingCustomerWithoutDevice(CustomerWithoutDeviceRegistrationDto registrationData)
        {
            try
            {
                BaseResponse<object> response = await _userRepository.RegisterExistingCustomerWithoutDevice(registrationData);
                switch (response.ResponseCode)
                {
                    case ApiExceptionCode.ClientPortalEmailUnavailable:
                        throw new RegistrationEmailUnavailableException();
                    case ApiExceptionCode.ClientPortalCustomerLinkFailure:
                        throw new RegistrationCustomerLinkException();
                    case ApiExceptionCode.ClientPortalExistingEmailNotMatchNewEmail:
                        throw new RegistrationExistingEmailMatchException();
                    case ApiExceptionCode.ClientPortalCustomerSearchReturnedMoreThanOneCustomer:
                        throw new CustomerSearchReturnedMoreThanOneCustomerException();
                    case ApiExceptionCode.ClientPortalCustomerSearchReturnedNoCustomers:
                        throw new CustomerSearchReturnedNoCustomersException();
                    case ApiExceptionCode.ClientPortalUserAlreadyExists:
                        throw new RegistrationClientPortalUserAlreadyExistsException();
                    default:
                        return new ServiceResponse(response.ResponseCode);
                }
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        /// <summary>
        /// A failure is only written to the console. The server's response code is still returned
        /// so the caller can act on it.
        /// </summary>
        public async Task<ServiceResponse> UpdateUserDevice(MobileDeviceRequest mobileDeviceRequest)
        {
            try
            {
                MobileDeviceRequestDto mobileDeviceRequestDto = Mapper.Map<MobileDeviceRequestDto>(mobileDeviceRequest);
                BaseResponse<object> response = await _userRepository.UpdateUserDevice(mobileDeviceRequestDto, authHeader);

                if (!response.Success)
                {
                    Console.WriteLine("Failed to update user's mobile device.");
                }

                return new ServiceResponse(response.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        public async Task<DataServiceResponse<Guid?>> GetLROMVehicleProgramId(Guid customerId)
        {
            try
            {
                // For example, the key is "GetLROMVehicleProgramId|" followed by the customer id
                // in the default Guid format.
                var cacheKey = $"{nameof(GetLROMVehicleProgramId)}|{customerId.ToString()}";

                // if we already have the VPID cached realm, use it.
                var cachedVPId = this.RealmService.GetFirstOrDefault<string>(cacheKey).Data;
                // Only text that parses as a Guid counts as a hit. A missing or null cached value
                // fails TryParse and falls through to a request.
                if (Guid.TryParse(cachedVPId, out var cachedId))
                {
                    // Cache hits report ApiExceptionCode.Success because no request was made and
                    // there is no server code to pass on.
                    return new DataServiceResponse<Guid?>(ApiExceptionCode.Success, cachedId);
                }

                // The customer id is sent as a string in the default Guid format.
                BaseResponse <string> response = await _userRepository.GetLROMVehicleProgramId(customerId.ToString(), authHeader);

                if (!response.Success)
                {
                    Console.WriteLine("Request Failed. Unable to get LROM vehicle program id.");
                    // Nothing is cached on failure, so the next call asks the server again.
                    return new DataServiceResponse<Guid?>(response.ResponseCode, null);
                }

                Guid? vpId = null;
                if (!string.IsNullOrWhiteSpace(response.Data))
                {
                    // Text that is not a valid Guid makes this constructor throw, and the catch
                    // returns the exception. An empty or blank reply leaves vpId null.
                    vpId = new Guid(response.Data);
                }

                // cache the vehicle program id.
                this.RealmService.Add(vpId?.ToString(), cacheKey, TimeSpan.FromMinutes(5));

                return new DataServiceResponse<Guid?>(response.ResponseCode, vpId);
            }
            catch ( Exception ex )
            {
                return new DataServiceResponse<Guid?>(ex);
            }
        }

        /// <summary>
        /// Follows the same cache-then-request pattern as GetLROMVehicleProgramId, with the key
        /// built from the program id. Any non-null cached config counts as a hit.
        /// </summary>
        public async Task<DataServiceResponse<TestConfig>> GetLROMTestConfig(Guid lromVehicleProgramId)
        {
            try
            {
                var cacheKey = $"{nameof(GetLROMTestConfig)}|{lromVehicleProgramId.ToString()}";

                // if we already have the test config cached in realm, use it.
                var cachedTestConfig = this.RealmService.GetFirstOrDefault<TestConfig>(cacheKey).Data;
                if (cachedTestConfig != null)
                {
                    return new DataServiceResponse<TestConfig>(ApiExceptionCode.Success, cachedTestConfig);
                }

                // Uses the cache-miss path: the program id is sent as a string along with the
                // inherited auth header.
                BaseResponse<TestConfigDto> response = await _userRepository.GetLROMTestConfig(lromVehicleProgramId.ToString(), authHeader);

                if (!response.Success)
                {
                    Console.WriteLine("Request Failed. Unable to get vehicle programs by customer id.");
                    // A failed request returns the server code with no config and caches nothing.
                    return new DataServiceResponse<TestConfig>(response.ResponseCode, null);
                }

                var testConfigDto = response.Data;
                // The mapped TestConfig is what goes into the cache, so a cache hit returns the
                // same type without mapping again.
                TestConfig testConfig = Mapper.Map<TestConfig>(testConfigDto);

                // cache the test config.
                this.RealmService.Add(testConfig, cacheKey, TimeSpan.FromMinutes(5));

                return new DataServiceResponse<TestConfig>(response.ResponseCode, testConfig);
            } catch (Exception ex)
            {
                return new DataServiceResponse<TestConfig>(ex);
            }
        }
    }
}
