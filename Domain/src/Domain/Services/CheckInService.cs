/*
 * Wraps the check-in repository for three jobs: reading the current test window of a vehicle
 * program, reading the next one, and posting permission settings. Each method maps between domain
 * models and DTOs with AutoMapper and passes the auth header to the repository. Any exception
 * becomes an error response instead of being thrown.
 */
using System;
using System.Threading.Tasks;
using AutoMapper;
using Domain.Models.LROM;
using Infrastructure.DTOs.LROM;
using Infrastructure.Repositories;
using Mobile.Shared.Domain.Services;

namespace Domain.Services
{
    public class CheckInService : ServiceBase
    {
        private CheckInRepository _checkInRepository;

        public CheckInService(CheckInRepository checkInRepository)
        {
            _checkInRepository = checkInRepository;
        }

        public async Task<DataServiceResponse<TestWindow>> GetCurrentTestWindow(Guid vehicleProgramId)
        {
            try
            {
                // Guid.ToString() gives the hyphenated 36-character form of the id, which is what
                // the repository receives.
                var response = await _checkInRepository.GetCurrentTestWindow(vehicleProgramId.ToString(), authHeader);
                var testWindowDto = response.Data;
                // The repository's response code is kept next to the mapped window, so a
                // non-success code still reaches the caller along with whatever Data mapped to.
                return new DataServiceResponse<TestWindow>(response.ResponseCode, Mapper.Map<TestWindow>(testWindowDto));
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<TestWindow>(ex);
            }
        }

        public async Task<DataServiceResponse<TestWindow>> GetNextTestWindow(Guid vehicleProgramId)
        {
            try
            {
                // Same flow as GetCurrentTestWindow; only the repository call differs.
                var response = await _checkInRepository.GetNextTestWindow(vehicleProgramId.ToString(), authHeader);
                var testWindowDto = response.Data;
                return new DataServiceResponse<TestWindow>(response.ResponseCode, Mapper.Map<TestWindow>(testWindowDto));
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<TestWindow>(ex);
            }
        }

        public async Task<ServiceResponse> SendPermissionsSettings(PermissionsStatus permissions)
        {
            try
            {
                // Only the response code of the post is returned, since no data is read back from
                // it.
                var dto = Mapper.Map<PermissionsStatusDto>(permissions);
                var response = await _checkInRepository.SendPermissionsStatus(dto, authHeader);
                return new ServiceResponse(response.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }
    }
}
