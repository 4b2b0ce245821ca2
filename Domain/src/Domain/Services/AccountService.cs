/*
 * Application-facing account operations that call the account and user repositories and the
 * onboarding service, then wrap the results in DataServiceResponse or ServiceResponse objects.
 * Each repository-backed async method catches every exception and returns a response built from
 * it, so callers get a response object rather than a thrown exception. Where repository data needs
 * a model shape, AutoMapper's static Mapper converts it. Repository calls pass authHeader along
 * with their arguments, except Authenticate. UpdateMobileDisplayLanguage and GenerateAuthToken are
 * synchronous and do no network work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using AutoMapper;
using Infrastructure.DTOs;
using Infrastructure.Enums;
using Infrastructure.Repositories;
using Shared.Domain.Models.Documents;
using Mobile.Shared.Domain.Services;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using Newtonsoft.Json;
using VelsaVio.Services;
using Unity;

namespace Domain.Services
{
    public class AccountService : ServiceBase
    {
        UserRepository _userRepository;
        AccountRepository _accountRepository;
        OnboardingService _onboardingService;
        SecureStorageService _secureStorageService;
        /// <summary>
        /// Compared by exact, case-sensitive string equality against each document's
        /// SourceApplication in GetClientCreatedCustomerDocuments.
        /// </summary>
        private static readonly string clientPortal = "Client Portal";

        /// <summary>
        /// Every dependency is resolved from the shared IoC container each time an instance is
        /// built, unlike AddressService, which takes its repository through the constructor.
        /// </summary>
        public AccountService()
        {
            this._userRepository = IocContainer.GetContainer().Resolve<UserRepository>();
            this._accountRepository = IocContainer.GetContainer().Resolve<AccountRepository>();
            this._onboardingService = IocContainer.GetContainer().Resolve<OnboardingService>();
            this._secureStorageService = IocContainer.GetContainer().Resolve<SecureStorageService>();
        }

        public async Task<DataServiceResponse<DateTime?>> GetLastSyncDate(Guid accountId)
        {
            try
            {
                // The repository result is wrapped directly, with no mapping step.
                var response = await this._accountRepository.GetLastSyncDate(accountId, authHeader);

                return new DataServiceResponse<DateTime?>(response);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<DateTime?>(ex);
            }
        }

        public async Task<DataServiceResponse<string>> Authenticate(string email, string password)
        {
            try
            {
                var request = new AuthenticationDto()
                {
                    Username = email,
                    Password = password
                };

                // Only this repository call passes no authHeader, since it takes the credentials
                // themselves.
                var result = await this._userRepository.Authenticate(request);

                return new DataServiceResponse<string>(result);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<string>(ex);
            }
        }

        public async Task<DataServiceResponse<Models.AccountSummary>> GetAccountSummary(Guid accountId)
        {
            try
            {
                var response = await this._accountRepository.GetAccountSummary(accountId, authHeader);
                var dbData = response.Data;

                // The repository response code is kept, and only the data is mapped; if Data is
                // null, the mapped value is whatever AutoMapper produces for null.
                return new DataServiceResponse<Models.AccountSummary>(response.ResponseCode, Mapper.Map<Models.AccountSummary>((dbData)));
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<Models.AccountSummary>(ex);
            }
        }

        public async Task<DataServiceResponse<Models.CustomerNotes>> GetNotes(Guid customerId, int skip, int take)
        {
            try
            {
                var response = await this._accountRepository.GetNotes(customerId, skip, take, authHeader);
                var dbData = response.Data;

                // A failed response is turned into a GetNotesException, which the catch below
                // converts into the returned response; so callers see an exception-based response,
                // not the repository's response code.
                if (!response.Success)
                {
                    throw new Models.Exceptions.GetNotesException();
                }

                return new DataServiceResponse<Models.CustomerNotes>(response.ResponseCode, Mapper.Map<Models.CustomerNotes>((dbData)));
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<Models.CustomerNotes>(ex);
            }
        }

        public async Task<DataServiceResponse<bool?>> AddNote(Guid customerId, string note)
        {
            try
            {
                var request = new AddNoteRequestDto()
                {
                    Message = note
                };

                var response = await this._accountRepository.AddNote(customerId, request, authHeader);

                // Only the success flag and response code are returned; any data from the
                // repository is dropped.
                return new DataServiceResponse<bool?>(response.ResponseCode, response.Success);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<bool?>(ex);
            }
        }

        public async Task<DataServiceResponse<bool?>> UpdateReferenceCode(Guid accountId, int referenceCodeId)
        {
            try
            {
                var result = await this._accountRepository.UpdateReferenceCode(accountId, referenceCodeId, authHeader);

                // The repository result is wrapped directly, as in GetLastSyncDate.
                return new DataServiceResponse<bool?>(result);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<bool?>(ex);
            }
        }

        public async Task<DataServiceResponse<bool?>> CanLockoutDateBeAdvancedRemotely(Guid accountId)
        {
            try
            {
                var response = await this._accountRepository.LockoutDateCanBeAdvancedRemotely(accountId, authHeader);

                return new DataServiceResponse<bool?>(response);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<bool?>(ex);
            }
        }

        public async Task<DataServiceResponse<List<Models.DocumentType>>> GetNonOnboardingDocumentTypes()
        {
            try
            {
                var documentTypesResult = await this._accountRepository.GetDocumentTypes(authHeader);
                var dbTypes = documentTypesResult.Data;

                // A failed call returns its response code with null data and does not throw.
                if (!documentTypesResult.Success)
                {
                    return new DataServiceResponse<List<Models.DocumentType>>(documentTypesResult.ResponseCode, null);
                }

                // The null check comes first and short-circuits, so Any() is never called on null;
                // a null or empty list becomes NoDocTypesException, which the catch turns into the
                // response.
                if (documentTypesResult.Data == null || !dbTypes.Any())
                {
                    throw new Models.Exceptions.NoDocTypesException();
                }

                // Only the PictureID, AppForIIDRestrictedDL and DMVLetters types are kept; every
                // other type is dropped before mapping.
                var documentTypes = dbTypes.Where(x => x.EnumType == DocumentTypes.PictureID || x.EnumType == DocumentTypes.AppForIIDRestrictedDL || x.EnumType == DocumentTypes.DMVLetters).ToList();
                var mappedTypes = Mapper.Map<List<Models.DocumentType>>(documentTypes);

                return new DataServiceResponse<List<Models.DocumentType>>(documentTypesResult.ResponseCode, mappedTypes);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<List<Models.DocumentType>>(ex);
            }
        }

        public async Task<DataServiceResponse<List<CustomerAcquiredDocument>>> GetClientCreatedCustomerDocuments(Guid customerId, Guid accountId)
        {
            try
            {
                var response = await this._onboardingService.GetAcquiredDocuments(customerId, accountId);

                // A failed or empty onboarding response is passed back unchanged, keeping its own
                // code and error.
                if (!response.Successful || response.Data == null)
                {
                    return response;
                }

                // Keeps documents whose ClientSubmitted equals true and whose source is
                // clientPortal, ordered newest CreatedOn first.
                var clientCreatedDocs = response.DataOrThrow.Where(x => x.ClientSubmitted == true && x.SourceApplication == clientPortal).OrderByDescending(x => x.CreatedOn).ToList();

                return new DataServiceResponse<List<CustomerAcquiredDocument>>(Infrastructure.Enums.ApiExceptionCode.Success, clientCreatedDocs);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<List<CustomerAcquiredDocument>>(ex);
            }
        }

        public ServiceResponse UpdateMobileDisplayLanguage(string languageCode = null)
        {
            // Null, empty or whitespace input falls back to the configured default culture name.
            if (String.IsNullOrWhiteSpace(languageCode))
            {
                languageCode = this._appConfig.DefaultCultureName;
            }
            this._secureStorageService.SavePreferredLanguage(languageCode);
            // There is no try/catch here; a name CultureInfo does not recognise throws to the
            // caller, after the preference has already been saved.
            Resource.Culture = new System.Globalization.CultureInfo(languageCode);

            // A null code is passed, since no API call is involved.
            return new ServiceResponse(default(ApiExceptionCode?));
        }

        public DataServiceResponse<string> GenerateAuthToken(string username, string password)
        {
            // Joins the values as "username:password", the HTTP Basic credential form; for example
            // "a" and "b" give "a:b".
            var dataToConvert = username + ":" + password;

            // Encodes the UTF-8 bytes as Base64, so "a:b" becomes "YTpi"; it always reports
            // Success.
            return new DataServiceResponse<string>(ApiExceptionCode.Success, Convert.ToBase64String(Encoding.UTF8.GetBytes(dataToConvert)));
        }

        public async Task<ServiceResponse> ApplyPromoCode(string code, Guid accountId)
        {
            try
            {
                var result = await _accountRepository.ApplyPromoCode(code, accountId, authHeader);

                // Only the response code is returned; the caller tells success from it.
                return new ServiceResponse(result.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }
    }
}
