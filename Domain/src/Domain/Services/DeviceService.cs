/*
 * Wraps DeviceRepository calls for firmware checks, firmware downloads and unit associations, and
 * returns each result as a DataServiceResponse. Requests are mapped to DTOs and results are mapped
 * back to domain models. Any exception is caught and turned into a response built from that
 * exception, so callers get a response object instead of an exception.
 */
using Domain.Models;
using AutoMapper;
using Infrastructure.Repositories;
using Mobile.Shared.Domain.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Infrastructure.DTOs;

namespace Domain.Services
{
    public class DeviceService : ServiceBase
    {
        private readonly DeviceRepository _deviceRepo;

        public DeviceService(DeviceRepository deviceRepo)
        {
            _deviceRepo = deviceRepo;
        }
        
        public async Task<DataServiceResponse<DeviceFirmware>> CheckFirmware(DeviceFirmwareCheckRequest request)
        {
            try
            {
                var requestDto = Mapper.Map<DeviceFirmwareCheckRequestDto>(request);
                
                // The mapped DTO and authHeader go to the repository, whose response carries both
                // a ResponseCode and the Data payload.
                var response = await _deviceRepo.CheckFirmware(requestDto, authHeader);
                var firmwareDto = response.Data;
                
                // The repository's response code is passed through unchanged, and only the payload
                // is mapped to the domain DeviceFirmware.
                return new DataServiceResponse<DeviceFirmware>(response.ResponseCode, Mapper.Map<DeviceFirmware>(firmwareDto));
            }
            catch (Exception e)
            {
                // Failures in mapping as well as in the repository call end up here.
                return new DataServiceResponse<DeviceFirmware>(e);
            }
        }
        
        public async Task<DataServiceResponse<byte[]>> GetFirmwareRelease(Guid firmwareReleaseId)
        {
            try
            {
                // The downloaded bytes go straight into the response, with no mapping and no
                // separate response code.
                return new DataServiceResponse<byte[]>(await _deviceRepo.GetFirmwareRelease(firmwareReleaseId, authHeader));
            }
            catch (Exception e)
            {
                return new DataServiceResponse<byte[]>(e);
            }
        }
        
        public async Task<DataServiceResponse<IEnumerable<UnitAssociation>>> GetAllUnitAssociations(Guid vehicleProgramId)
        {
            try
            {
                var response = await _deviceRepo.GetAllUnitAssociations(vehicleProgramId, authHeader);
                var unitAssociationDtos = response.Data;
                
                // Each UnitAssociation DTO in the returned collection is mapped, and the
                // repository's response code is kept.
                return new DataServiceResponse<IEnumerable<UnitAssociation>>(response.ResponseCode, Mapper.Map<IEnumerable<UnitAssociation>>(unitAssociationDtos));
            }
            catch (Exception e)
            {
                return new DataServiceResponse<IEnumerable<UnitAssociation>>(e);
            }
        }
    }
}
