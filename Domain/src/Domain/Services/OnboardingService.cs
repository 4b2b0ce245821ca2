/*
 * Wraps the onboarding repository for the app's domain layer. Most public methods build a DTO from
 * their arguments, call the repository with the shared authHeader, map the result to a domain
 * model with AutoMapper, and return it in a ServiceResponse or DataServiceResponse. Every async
 * public method catches any exception and returns it inside the response instead of throwing.
 * Customer records are also kept in a local cache through RealmService: GetCustomer reads and
 * fills it, and each customer update clears that customer's entry first, so the next read goes
 * back to the server. Document upload chains GetCustomer and GetVehicleProgramStores to fill in
 * the upload header before sending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using Domain.Helpers;
using Domain.Models;
using Domain.Models.Documents;
using Domain.Services.Interfaces;
using Infrastructure.DTOs;
using Infrastructure.Network;
using Infrastructure.Enums;
using Mobile.Shared.Domain.Services;
using Shared.Domain.Models;
using Shared.Infrastructure.Repositories;
using Domain.Models.LROM;
using Domain.Models.Exceptions;
using Infrastructure.DTOs.LROM;
using Shared.Domain.Models.Documents;
using Document = Shared.Domain.Models.Documents.CustomerAcquiredDocument;

namespace Domain.Services
{
    /// <summary>
    /// Onboarding service.
    /// </summary>
    public class OnboardingService : ServiceBase
    {
        #region Instance variables
        /// <summary>
        /// Sent as SourceApplication on every document upload header built by
        /// GetDetailsForDocumentUpload.
        /// </summary>
        private static readonly string clientPortal = "Client Portal";
        /// <summary>
        /// Kept lowercase because UploadDocuments lowercases each description before comparing it
        /// to this value.
        /// </summary>
        private static readonly string clickToUpload = "click to upload";

        #endregion

        #region Constructor
        /// <summary>
        /// Assigned once in the constructor; every network call in this class goes through it.
        /// </summary>
        OnboardingRepository _onboardingRepository;
        public OnboardingService( OnboardingRepository onboardingRepository)
        {
            //dependency injection
            this._onboardingRepository = onboardingRepository;
        }

        #endregion

        #region PRIVATE methods

        /// <summary>
        /// Returns the cached customer for this id, or whatever Data holds when the cache has no
        /// entry. GetCustomer treats a null result as a cache miss.
        /// </summary>
        private Domain.Models.Customer GetRealmCustomer(string customerId)
        {
            var dsr = this.RealmService.GetFirstOrDefault<Domain.Models.Customer>(customerId);
            return dsr.Data;
        }

        /// <summary>
        /// Stores the customer in the cache keyed by its own CustomerId, so the key always matches
        /// the record.
        /// </summary>
        private void SetRealmCustomer(Domain.Models.Customer customer)
        {
            this.RealmService.Add(customer, customer.CustomerId, true);
        }

        /// <summary>
        /// Removes only this customer's cached entry. The update methods call this before sending
        /// changes, so GetCustomer cannot return data from before the update.
        /// </summary>
        private void DeleteRealmCustomer(string customerId)
        {
            this.RealmService.DeleteAll<Domain.Models.Customer>(customerId);
        }

        /// <summary>
        /// Clears every cached customer, not just one. Unlike the other cache helpers it is public,
        /// so callers outside this class can force the next GetCustomer to refetch.
        /// </summary>
        public void InvalidateCachedCustomer()
        {
            this.RealmService.DeleteAll<Domain.Models.Customer>();
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Sends only the email and SMS flags, with UpdatePermissions set to true.
        /// SetCustomerInformation sets the same flag to false.
        /// </summary>
        public async Task<ServiceResponse> SetCommunicationPreferences(string customerId, bool canSendEmail, bool canSendText)
        {
            try
            {
                // Guid.Parse throws FormatException for a non-GUID id. That happens before the
                // cache is touched, and the catch below turns it into a failed response.
                var customerDto = new CustomerUpdateDto
                {
                    CustomerId = Guid.Parse(customerId),
                    CanSendSMS = canSendText,
                    CanSendEmail = canSendEmail,
                    UpdatePermissions = true
                };

                // The cache entry is removed before the server call. If the update then fails, the
                // cache is still cleared and the next GetCustomer refetches.
                DeleteRealmCustomer(customerId);
                var response = await _onboardingRepository.UpdateCustomer(customerDto, authHeader);

                return new ServiceResponse(response.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        /// <summary>
        /// Sends only the customer id and language code. It clears the cached customer the same way
        /// SetCommunicationPreferences does.
        /// </summary>
        public async Task<ServiceResponse> SetLanguageSettings(string customerId, string languageCode)
        {
            try
            {
                var customerDto = new CustomerUpdateDto
                {
                    CustomerId = Guid.Parse(customerId),
                    LanguageCode = languageCode
                };

                DeleteRealmCustomer(customerId);
                var response = await _onboardingRepository.UpdateCustomer(customerDto, authHeader);

                return new ServiceResponse(response.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        /// <summary>
        /// Maps the domain referral to a ReferralDto and returns only the response code.
        /// </summary>
        public async Task<ServiceResponse> SetReferral(Referral referral)
        {
            try
            {
                var dto = Mapper.Map<ReferralDto>((Referral)referral);
                var response = await _onboardingRepository.SetReferral(dto, authHeader);
                return new ServiceResponse(response.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        /// <summary>
        /// Asks the repository to retry and uses the Silent error flow with a referral-types
        /// message. The DTO list is mapped even when the call failed, and the response code tells
        /// the caller which case applies.
        /// </summary>
        public async Task<DataServiceResponse<IEnumerable<ReferralType>>> GetReferralTypes()
        {
            try
            {
                var networkRequestSettings = new NetworkRequestSettings
                {
                    AllowRetries = true,
                    ErrorFlow = NetworkRequestErrorFlow.Silent,
                    ErrorMessage = Resource.GetReferralTypesError
                };

                var response = await _onboardingRepository.GetReferralTypes(authHeader, networkRequestSettings);
                var dto = response.Data;
                return new DataServiceResponse<IEnumerable<ReferralType>>(response.ResponseCode, Mapper.Map<List<ReferralType>>(dto));
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<IEnumerable<ReferralType>>(ex);
            }
        }

        /// <summary>
        /// Same request settings as GetReferralTypes, but scoped to one customer id. The repository
        /// call returns localized referral type fields.
        /// </summary>
        public async Task<DataServiceResponse<IEnumerable<ReferralType>>> GetReferralTypesWithLocalizedFields(string customerId)
        {
            try
            {
                var networkRequestSettings = new NetworkRequestSettings
                {
                    AllowRetries = true,
                    ErrorFlow = NetworkRequestErrorFlow.Silent,
                    ErrorMessage = Resource.GetReferralTypesError
                };

                var response = await _onboardingRepository.GetReferralTypesWithLocalizedFields(customerId, authHeader, networkRequestSettings);
                var dto = response.Data;
                return new DataServiceResponse<IEnumerable<ReferralType>>(response.ResponseCode, Mapper.Map<List<ReferralType>>(dto));
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<IEnumerable<ReferralType>>(ex);
            }
        }

        /// <summary>
        /// Maps whatever Data the repository returned, so a failed call still yields a response
        /// that carries the server's response code.
        /// </summary>
        public async Task<DataServiceResponse<Referral>> GetReferral(Guid customerId)
        {
            try
            {
                var response = await _onboardingRepository.GetReferral(customerId, authHeader);
                var dto = response.Data;
                return new DataServiceResponse<Referral>(response.ResponseCode, Mapper.Map<Referral>(dto));
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<Referral>(ex);
            }
        }

        /// <summary>
        /// This changes the caller's DTO: UpdatePermissions is forced to false before sending. The
        /// customer's cache entry is removed first, keyed by the DTO's CustomerId.
        /// </summary>
        public async Task<ServiceResponse> SetCustomerInformation(CustomerUpdateDto customer)
        {
            try
            {
                customer.UpdatePermissions = false;
                DeleteRealmCustomer(customer.CustomerId.ToString());
                var response = await _onboardingRepository.UpdateCustomer(customer, authHeader);
                return new ServiceResponse(response.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        /// <summary>
        /// Three paths. If the customer is cached and refresh is false, the cached copy is returned
        /// as Success with no network call. If the customer is cached and refresh is true,
        /// updateCustomer first receives the cached copy, then the server copy. If nothing is
        /// cached, only the server copy is fetched and passed to updateCustomer once.
        /// </summary>
        public async Task<DataServiceResponse<Models.Customer>> GetCustomer(string customerId, bool refresh = true, Action<Domain.Models.Customer> updateCustomer = null)
        {
            try
            {
                // A null here means a cache miss, and the code falls through to the network fetch
                // whatever refresh says.
                var customer = GetRealmCustomer(customerId);
                if (customer != null)
                {
                    if (!refresh)
                    {
                        return new DataServiceResponse<Domain.Models.Customer>(ApiExceptionCode.Success, customer);
                    }
                    else
                    {
                        if (updateCustomer != null)
                        {
                            // Gives the caller the cached data straight away. The fresher server
                            // copy arrives through the second call to updateCustomer below.
                            updateCustomer(customer);
                        }
                    }
                }
                var response = await _onboardingRepository.GetCustomer(customerId, authHeader);
                var dto = response.Data;
                // The localization step only runs when the server returned a DTO that has
                // subscriptions. A null DTO still goes on to the mapper below.
                if (dto != null)
                {
                    // We have to map any of the database stored translated values that we need in order to manipulate before converting to the Realm customer model
                    if (dto.CommunicationSubscription != null)
                    {
                        // Add new opt-out types here if you want them localized
                        foreach (var optOut in dto.CommunicationSubscription)
                        {
                            // Casts the numeric LocalizationId to OptOutType and replaces the
                            // description with the localized text. The helper also receives the
                            // server description, which it can use as a fallback. This must run
                            // before the mapping below, because the domain model is built from
                            // these DTO strings.
                            optOut.CommunicationType.CommunicationTypeDescription = CommunicationOptOutLocalizationHelper.GetString((OptOutType)optOut.CommunicationType.LocalizationId, optOut.CommunicationType.CommunicationTypeDescription);
                        }
                    }
                }
                // Mapping happens on both success and failure. On failure the mapped result comes
                // back with the failing response code and is not cached.
                customer = Mapper.Map<Domain.Models.Customer>(dto);
                if (response.Success)
                {
                    // Only successful responses reach the cache. A failed fetch never overwrites
                    // or fills an entry.
                    SetRealmCustomer(customer);
                }
                if (updateCustomer != null)
                {
                    updateCustomer(customer);
                }
                return new DataServiceResponse<Domain.Models.Customer>(response.ResponseCode, customer);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<Domain.Models.Customer>(ex);
            }
        }

        /// <summary>
        /// Maps the vehicle info to a DTO, creates the device record, and returns the string Data
        /// from the repository together with its response code.
        /// </summary>
        public async Task<DataServiceResponse<string>> SetDeviceInfo(ConvictionVehicleInfo info)
        {
            try
            {
                var dto = Mapper.Map<ConvictionVehicleInfoDto>(info);
                var response = await _onboardingRepository.CreateDeviceInformation(dto, authHeader);
                return new DataServiceResponse<string>(response.ResponseCode, response.Data);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<string>(ex);
            }
        }

        /// <summary>
        /// The returned list always starts with a placeholder authority: AuthorityId is Guid.Empty,
        /// the first name is the "not listed" resource text, and the last name is empty. A UI can
        /// offer that choice even when the lookup returns nothing.
        /// </summary>
        public async Task<DataServiceResponse<List<RequestedAuthorityDto>>> GetLROMMonitoringAuthorities(string state, string county)
        {
            try
            {
                var authorities = new List<RequestedAuthorityDto>();
                authorities.Add(new RequestedAuthorityDto
                {
                    AuthorityId = Guid.Empty,
                    FirstName = Resource.AuthorityNotListed,
                    LastName = string.Empty
                });

                var response = await _onboardingRepository.GetLROMMonitoringAuthorities(state, county, authHeader);
                // On failure the list holds only the placeholder, and the failing response code
                // goes with it. On success the server's authorities follow the placeholder. For
                // example, 3 server results give 4 entries.
                if (response.Success)
                {
                    authorities.AddRange(response.Data.ToList());
                }

                return new DataServiceResponse<List<RequestedAuthorityDto>>(response.ResponseCode, authorities);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<List<RequestedAuthorityDto>>(ex);
            }
        }

        /// <summary>
        /// Passes the repository response through unchanged, so data and code come straight from
        /// the server.
        /// </summary>
        public async Task<DataServiceResponse<AccountType>> GetAccountType(string vehicleProgramId)
        {
            try
            {
                var response = await _onboardingRepository.GetAccountType(vehicleProgramId, authHeader);
                return new DataServiceResponse<AccountType>(response);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<AccountType>(ex);
            }
        }

        /// <summary>
        /// Looks up the vehicle programs one at a time, in order, and keys the dictionary by
        /// account type. If two programs return the same account type, Dictionary.Add throws
        /// ArgumentException. Any failure from a single lookup, raised while awaiting it, is caught
        /// below and the whole call fails. An empty input list gives an empty dictionary with
        /// Success.
        /// </summary>
        public async Task<DataServiceResponse<Dictionary<AccountType, string>>> GetAccountTypes(List<string> vehicleProgramIds)
        {
            try
            {
                var accounts = new Dictionary<AccountType, string>();
                foreach (var vehicleProgramId in vehicleProgramIds)
                {
                    // DataOrThrowAsync turns each inner response into its data. Anything it throws
                    // ends the loop and goes to the catch.
                    var type = await GetAccountType(vehicleProgramId).DataOrThrowAsync();
                    accounts.Add(type, vehicleProgramId);
                }

                return new DataServiceResponse<Dictionary<AccountType, string>>(ApiExceptionCode.Success, accounts);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<Dictionary<AccountType, string>>(ex);
            }
        }

        /// <summary>
        /// Asks for retries with the Silent error flow and a counties error message, then passes
        /// the repository response straight through.
        /// </summary>
        public async Task<DataServiceResponse<List<string>>> GetCountiesByState(string state)
        {
            try
            {
                var networkRequestSettings = new NetworkRequestSettings
                {
                    AllowRetries = true,
                    ErrorFlow = NetworkRequestErrorFlow.Silent,
                    ErrorMessage = Resource.ErrorRetrievingCounties
                };

                var response = await _onboardingRepository.GetCountiesByState(state, authHeader, networkRequestSettings);
                return new DataServiceResponse<List<string>>(response);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<List<string>>(ex);
            }
        }

        /// <summary>
        /// The repository returns a pair. Item1 is the default store and Item2 is the
        /// program-specific store. Item1 is chosen unless its Id is Guid.Empty. For example, if
        /// Item1.Id is Guid.Empty, Item2 is mapped and returned.
        /// </summary>
        public async Task<DataServiceResponse<Store>> GetVehicleProgramStores(Guid vpId)
        {
            try
            {
                // Check for the default lawnmover store first, if it is populated, it will be returned, otherwise get the VP specific store.
                // If it is the same as the default lawnmover store, they should match anyway.
                var response = await _onboardingRepository.GetVehicleProgramStores(vpId, authHeader);
                var storePair = response.Data;
                // On failure the pair is never dereferenced. The thrown ApplicationException, with
                // the NoDefaultStore message, is caught below and becomes the failed response.
                if (!response.Success)
                {
                    throw new ApplicationException(Resource.NoDefaultStore);
                }
                var store = storePair.Item2;
                var defaultLawnmoverStore = storePair.Item1;
                var dto = defaultLawnmoverStore.Id == Guid.Empty ? store : defaultLawnmoverStore;
                return new DataServiceResponse<Store>(response.ResponseCode, Mapper.Map<Store>(dto));
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<Store>(ex);
            }
        }

        /// <summary>
        /// Passes the repository response straight through: a list of vehicle program ids for the
        /// customer.
        /// </summary>
        public async Task<DataServiceResponse<List<string>>> GetVehicleProgramIdsForCustomer(string customerId)
        {
            try
            {
                var response = await _onboardingRepository.GetVehicleProgramIdsForCustomer(customerId, authHeader);
                return new DataServiceResponse<List<string>>(response);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<List<string>>(ex);
            }
        }

        /// <summary>
        /// Builds a details DTO in which the vehicle program id serves as AccountId, with height in
        /// inches and weight in pounds. The repository response is passed straight through.
        /// </summary>
        public async Task<DataServiceResponse<string>> SetBARECustomerInfo(Guid vehicleProgramId, int heightInInches, int weightInPounds)
        {
            try
            {
                var customerInfo = new BareCustomerDetailsDTO()
                {
                    AccountId = vehicleProgramId,
                    HeightInInches = heightInInches,
                    WeightInPounds = weightInPounds
                };

                var response = await _onboardingRepository.SetBARECustomerDetails(customerInfo, authHeader);
                return new DataServiceResponse<string>(response);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<string>(ex);
            }
        }

        /// <summary>
        /// Builds the upload header from the customer and the store. If that fails, it throws, and
        /// the catch below returns the error. Then it attaches the mapped required and optional
        /// document lists and sends them in one call.
        /// </summary>
        public async Task<DataServiceResponse<List<string>>> UploadDocuments(Models.Documents.UploadDocuments model, string customerId, string vpId)
        {
            try
            {

                // Customer or store lookup failures surface here as exceptions, so no upload is
                // attempted without a complete header.
                var document = await GetDetailsForDocumentUpload(customerId, vpId);
                document.DocumentStatusRequired = Mapper.Map<List<SentryFileDocumentDto>>(model.DocumentStatusRequired);
                document.DocumentStatusOptional = Mapper.Map<List<SentryFileDocumentDto>>(model.DocumentStatusOptional);
                foreach (var d in document.DocumentStatusRequired)
                {
                    // An empty, whitespace-only or "click to upload" description is replaced with
                    // the client-submitted text. The check lowercases first, so "Click To Upload"
                    // becomes "click to upload", matches, and is replaced.
                    d.Description = string.IsNullOrWhiteSpace(d.Description) || string.Compare(d.Description.ToLower(), clickToUpload) == 0 ? Resource.ClientSubmittedDoc : d.Description;
                }
                foreach (var d in document.DocumentStatusOptional)
                {
                    d.Description = string.IsNullOrWhiteSpace(d.Description) || string.Compare(d.Description.ToLower(), clickToUpload) == 0 ? Resource.ClientSubmittedDoc : d.Description;
                }

                var response = await _onboardingRepository.UploadDocuments(document, authHeader);
                var documentUploadStatusList = response.Data;
                // The exception carries the server's per-document status list. The catch below
                // turns it into the failed response.
                if (!response.Success)
                {
                    throw new DocumentUploadFailureException(documentUploadStatusList);
                }
                
                return new DataServiceResponse<List<string>>(response);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<List<string>>(ex);
            }
        }

        /// <summary>
        /// Requests the documents already received for this customer and account, with retries and
        /// the Silent error flow, and maps the DTOs to CustomerAcquiredDocument via the Document
        /// alias.
        /// </summary>
        public async Task<DataServiceResponse<List<Document>>> GetAcquiredDocuments(Guid customerId, Guid accountId)
        {
            try
            {
                var networkRequestSettings = new NetworkRequestSettings
                {
                    AllowRetries = true,
                    ErrorFlow = NetworkRequestErrorFlow.Silent,
                    ErrorMessage = Resource.DocumentsError
                };

                var response = await _onboardingRepository.GetAcquiredDocuments(customerId, accountId, authHeader, networkRequestSettings);

                var dto = response.Data;
                return new DataServiceResponse<List<Document>>(response.ResponseCode, Mapper.Map<List<Document>>(dto));
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<List<Document>>(ex);
            }
        }

        /// <summary>
        /// Casts the DeviceType enum to its int value for the repository call. The other ids and
        /// the service type pass through unchanged.
        /// </summary>
        public async Task<DataServiceResponse<List<CustomerRequiredDocument>>> GetRequiredDocuments(Guid customerId, Guid storeId, Guid companyId, int serviceTypeId, DeviceType deviceTypeId)
        {
            try
            {
                var networkRequestSettings = new NetworkRequestSettings
                {
                    AllowRetries = true,
                    ErrorFlow = NetworkRequestErrorFlow.Silent,
                    ErrorMessage = Resource.DocumentsError
                };
                var response = await _onboardingRepository.GetRequiredDocuments(customerId, storeId, companyId, serviceTypeId, (int)deviceTypeId, authHeader, networkRequestSettings);
                var dto = response.Data;
                return new DataServiceResponse<List<CustomerRequiredDocument>>(response.ResponseCode, Mapper.Map<List<CustomerRequiredDocument>>(dto));
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<List<CustomerRequiredDocument>>(ex);
            }
        }

        public async Task<DataServiceResponse<string>> ScheduleAppointment(AppointmentRequestDto appointment)
        {
            try
            {
                var response = await _onboardingRepository.CreateAppointmentInquiryRequest(appointment, authHeader);
                // On failure this returns the response code with null data, so no server payload
                // reaches the caller.
                if (!response.Success)
                {
                    return new DataServiceResponse<string>(response.ResponseCode, null);
                }
                return new DataServiceResponse<string>(response);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<string>(ex);
            }
        }

        /// <summary>
        /// Reads the customer with refresh set to false, so a cached customer avoids a network
        /// call. The country ISO code and company come from that record. The search radius is fixed
        /// at 5 miles.
        /// </summary>
        public async Task<DataServiceResponse<List<StoreLocation>>> GetStoresByZip(string zip, string customerId)
        {
            try
            {
                // DataOrThrowAsync turns a failed customer lookup into an exception. If the
                // customer has a null PhysicalAddress, the next line throws
                // NullReferenceException. Both reach the catch.
                var customer = await GetCustomer(customerId, false).DataOrThrowAsync();
                var isoCode = customer.PhysicalAddress.CountryISOCode;
                var company = customer.Company;
                var searchRangeInMiles = 5;
                var response = await _onboardingRepository.GetStoresByZip(zip, isoCode, company, searchRangeInMiles, authHeader);
                var dto = response.Data;
                return new DataServiceResponse<List<StoreLocation>>(response.ResponseCode, Mapper.Map<List<StoreLocation>>(dto));
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<List<StoreLocation>>(ex);
            }
        }

        /// <summary>
        /// Returns the repository's yes/no answer about whether a reference image exists for the
        /// customer.
        /// </summary>
        public async Task<DataServiceResponse<bool>> HasCustomerImage(Guid customerId)
        {
            try
            {
                var response = await _onboardingRepository.HasCustomerReferenceImage(customerId, authHeader);
                return new DataServiceResponse<bool>(response);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<bool>(ex);
            }
        }

        /// <summary>
        /// Returns only the Content of the image data. The null-conditional operator gives null
        /// content when the repository returns no data.
        /// </summary>
        public async Task<DataServiceResponse<string>> GetCustomerImage(Guid customerId)
        {
            try
            {
                var response = await _onboardingRepository.GetCustomerReferenceImage(customerId, authHeader);
                return new DataServiceResponse<string>(response.ResponseCode, response.Data?.Content);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<string>(ex);
            }
        }

        /// <summary>
        /// The image is sent as a string together with the uploading user's id. The repository's
        /// boolean response is passed through.
        /// </summary>
        public async Task<DataServiceResponse<bool>> UploadCustomerImage(Guid customerId, Guid userId, string imageAsString)
        {
            try
            {
                var response = await _onboardingRepository.UploadCustomerReferencImage(customerId, userId, imageAsString, authHeader);
                return new DataServiceResponse<bool>(response);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<bool>(ex);
            }
        }

        /// <summary>
        /// Maps the video to a TrainingVideoWatchedDto and passes the repository's boolean response
        /// through.
        /// </summary>
        public async Task<DataServiceResponse<bool>> SetTrainingVideoWatched(TrainingVideo video)
        {
            try
            {
                var dto = Mapper.Map<TrainingVideoWatchedDto>(video);

                var response = await _onboardingRepository.SetTrainingVideoWatched(dto, authHeader);
                return new DataServiceResponse<bool>(response);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<bool>(ex);
            }
        }

        /// <summary>
        /// Fetches training videos filtered by language, device type, company and account, using
        /// retries, the Silent error flow and a training-video error message.
        /// </summary>
        public async Task<DataServiceResponse<List<TrainingVideo>>> GetTrainingVideos(string languageCode, string deviceType, string companyId, string accountId)
        {
            try
            {
                var networkRequestSettings = new NetworkRequestSettings
                {
                    AllowRetries = true,
                    ErrorFlow = NetworkRequestErrorFlow.Silent,
                    ErrorMessage = Resource.TrainingVideoError
                };
                var response = await _onboardingRepository.GetTrainingVideos(languageCode, deviceType, companyId, accountId, authHeader, networkRequestSettings);
                var dto = response.Data;
                var trainingList = response != null ? Mapper.Map<List<TrainingVideo>>(dto) : new List<TrainingVideo>();
                return new DataServiceResponse<List<TrainingVideo>>(response.ResponseCode, trainingList);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<List<TrainingVideo>>(ex);
            }
        }

        /// <summary>
        /// Makes the same repository call as GetDeviceTypeId, but returns the text form of the
        /// result through ToString. A null Data would throw here and be caught.
        /// </summary>
        public async Task<DataServiceResponse<string>> GetDeviceType(string accountId)
        {
            try
            {
                var response = await _onboardingRepository.GetDeviceType(accountId, authHeader);
                return new DataServiceResponse<string>(response.ResponseCode, response.Data.ToString());
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<string>(ex);
            }
        }

        /// <summary>
        /// Returns the device type value itself, passing the repository response through.
        /// </summary>
        public async Task<DataServiceResponse<DeviceType>> GetDeviceTypeId(string accountId)
        {
            try
            {
                var response = await _onboardingRepository.GetDeviceType(accountId, authHeader);
                return new DataServiceResponse<DeviceType>(response);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<DeviceType>(ex);
            }
        }

        /// <summary>
        /// Maps the DTO to the shared AccountOnboardingStatus model, whether or not the call
        /// succeeded.
        /// </summary>
        public async Task<DataServiceResponse<AccountOnboardingStatus>> GetAccountOnboardingStatus(Guid vehicleProgramId)
        {
            try
            {
                var response = await _onboardingRepository.GetAccountOnboardingStatus(vehicleProgramId, authHeader);
                var dto = response.Data;
                return new DataServiceResponse<AccountOnboardingStatus>(response.ResponseCode, Mapper.Map<Shared.Domain.Models.AccountOnboardingStatus>(dto));
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<AccountOnboardingStatus>(ex);
            }
        }

        /// <summary>
        /// The repository takes a user DTO, so the email is wrapped in a UserDTO with no other
        /// fields set.
        /// </summary>
        public async Task<DataServiceResponse<UserOnboardingStatus>> GetUserOnboardingStatus(string email)
        {
            try
            {
                var user = new UserDTO { Email = email };
                var response = await _onboardingRepository.GetUserOnboardingStatus(user, authHeader);
                var dto = Mapper.Map<UserOnboardingStatus>(response.Data);
                return new DataServiceResponse<UserOnboardingStatus>(response.ResponseCode, dto);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<UserOnboardingStatus>(ex);
            }
        }

        public async Task<ServiceResponse> SetUserOnboardingStepsComplete(UserOnboardingStatus onboardingStatus, string email)
        {
            try
            {
                // The email is assigned after mapping, so it always comes from the argument and
                // never from the mapped status.
                var dto = Mapper.Map<UserOnboardingStatusDto>(onboardingStatus);
                dto.Email = email;
                var response = await _onboardingRepository.SetUserOnboardingStepsComplete(dto, authHeader);
                return new ServiceResponse(response.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        public async Task<ServiceResponse> SetAccountOnboardingStepsComplete(AccountOnboardingStatus onboardingStatus, string vehicleProgramId)
        {
            try
            {
                // VehicleProgramid is set after mapping, so the argument always overrides whatever
                // the mapper produced.
                var dto = Mapper.Map<AccountOnboardingStatusDto>(onboardingStatus);
                dto.VehicleProgramid = vehicleProgramId;
                var response = await _onboardingRepository.SetAccountOnboardingStepsComplete(dto, authHeader);
                return new ServiceResponse(response.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        /// <summary>
        /// Looks up the code for the given device type and maps the DTO to a ReferenceCode.
        /// </summary>
        public async Task<DataServiceResponse<ReferenceCode>> GetReferenceCode(string code, DeviceType deviceType)
        {
            try
            {
                var response = await _onboardingRepository.GetReferenceCode(code, deviceType, authHeader);
                var dto = response.Data;
                return new DataServiceResponse<ReferenceCode>(response.ResponseCode, Mapper.Map<ReferenceCode>(dto));
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<ReferenceCode>(ex);
            }
        }

        /// <summary>
        /// Exchanges the token for registration details and maps the DTO to RegistrationInfo,
        /// keeping the server's response code.
        /// </summary>
        public async Task<DataServiceResponse<RegistrationInfo>> GetRegistrationInfoFromToken(string token)
        {
            try
            {
                var response = await _onboardingRepository.GetRegistrationInfoFromToken(token, authHeader);
                return new DataServiceResponse<RegistrationInfo>(response.ResponseCode, Mapper.Map<RegistrationInfo>(response.Data));
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<RegistrationInfo>(ex);
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// This method has no try/catch, so every exception propagates to UploadDocuments' catch.
        /// The customer is read with refresh set to false, so the cached copy is used if one
        /// exists.
        /// </summary>
        private async Task<SentryFileCreateDocumentsDto> GetDetailsForDocumentUpload(string customerId, string vehicleProgramId)
        {
            var customerResponse = await GetCustomer(customerId, false);
            // A failed customer lookup becomes an ApplicationException with the customer-name
            // error text.
            if (!customerResponse.Successful)
            {
                throw new ApplicationException(Resource.CustomerNameError);
            }

            var customer = customerResponse.Data;

            // new Guid throws FormatException when the id is not a GUID. The store is whichever
            // one GetVehicleProgramStores selects, the default store or the program store.
            var store = await GetVehicleProgramStores(new Guid(vehicleProgramId)).DataOrThrowAsync();

            // The user fields come from the system account in the app config, not from the
            // customer. CustomerName joins first and last name with one space, so a missing first
            // name gives a leading space. ClientSubmitted is always true.
            var document = new SentryFileCreateDocumentsDto()
            {
                CustomerId = customerId,
                CustomerName = customer.FirstName + " " + customer.LastName,
                UserId = _appConfig.SystemUserId,
                UserName = _appConfig.SystemUserName,
                StoreId = store.Id.ToString(),
                StoreName = store.NameLegal,
                VehicleProgramId = vehicleProgramId,
                ClientSubmitted = true,
                SourceApplication = clientPortal
            };
            return document;
        }

        /// <summary>
        /// Asks the repository for the given number of serial numbers and passes its response
        /// through unchanged.
        /// </summary>
        public async Task<DataServiceResponse<List<string>>> GetMockUnassociatedBareSerialNumbers(int number)
        {
            try
            {
                var response = await _onboardingRepository.GetMockUnassociatedBareSerialNumbers(number, authHeader);
                var data = response;
                return new DataServiceResponse<List<string>>(data);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<List<string>>(ex);
            }
        }

        #endregion
    }
}
