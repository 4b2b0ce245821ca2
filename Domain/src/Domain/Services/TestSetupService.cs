/*
 * Fetches the test setup for the stored customer from the repository and returns it mapped to the
 * domain TestSetup model.
 */
#nullable enable
using System;
using System.Threading.Tasks;
using Domain.Models.LROM;
using Mobile.Shared.Domain.Services;
using Infrastructure.DTOs.LROM;
using Infrastructure.Repositories;


namespace Domain.Services
{
    public class TestSetupService : ServiceBase
    {

        #region Dependencies

        TestSetupRepository _testSetupRepository;
        VelsaVio.Services.SecureStorageService _secureStorageService;

        public TestSetupService(TestSetupRepository testSetupRepository, VelsaVio.Services.SecureStorageService secureStorageService)
        {
            _testSetupRepository = testSetupRepository;
            _secureStorageService = secureStorageService;
        }

        #endregion

        /// <summary>
        /// Make API call to backend to obtain data concerning the test setup to be performed for the current program/gen in this region
        /// </summary>
        public async Task<DataServiceResponse<TestSetup?>> GetTestSetup()
        {
            try
            {
                // The customer id read from secure storage is passed to the repository call along
                // with authHeader.
                var customerId = await _secureStorageService.GetCustomerId();
                var response = await _testSetupRepository.GetTestSetup(customerId, authHeader);
                // Keeps the repository's response code while AutoMapper converts its data to
                // TestSetup.
                return new DataServiceResponse<TestSetup?>(response.ResponseCode, AutoMapper.Mapper.Map<TestSetup>(response.Data));

            }
            catch (Exception ex)
            {
                // Any exception, from storage, the call or the mapping, is returned wrapped in the
                // response rather than thrown.
                return new DataServiceResponse<TestSetup?>(ex);
            }
        }

    }
}
