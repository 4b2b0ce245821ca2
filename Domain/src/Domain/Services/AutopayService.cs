/*
 * Wraps the autopay repository for enrollment lookup, enrollment, update, deactivation and
 * eligibility checks, mapping between domain models and DTOs with AutoMapper and sending the
 * inherited auth header on each call. Every public method catches all exceptions and returns them
 * inside a response object, so callers inspect the result instead of handling throws.
 * GetActiveEnrollmentForCustomer builds on GetEnrollmentsForCustomer, and
 * GetEnrollmentEligibilityStatus combines a direct repository query with CheckAutoPayEligibility.
 * Only the customer listing checks the repository's success flag itself. The write and eligibility
 * methods pass the repository's response code through alongside whatever data came back.
 */
using Domain.Models;
using Domain.Models.Exceptions;
using Infrastructure;
using Infrastructure.DTOs;
using Infrastructure.Enums;
using Infrastructure.Repositories;
using AutoMapper;
using System;
using System.Linq;
using System.Threading.Tasks;
using Mobile.Shared.Domain.Services;
using System.Collections.Generic;
using System.Linq.Expressions;
using Infrastructure.DTOs.BARE;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;

namespace Domain.Services
{
    /// <summary>
    /// Has no state besides the injected repository, so one instance can serve any number of
    /// customers and vehicle programs.
    /// </summary>
    public class AutopayService : ServiceBase
    {
        #region Dependencies

        private readonly AutopayRepository _autopayRepository;

        #endregion

        #region Constructors

        /// <summary>
        /// The repository is the only dependency; the auth header and Mapper used by the methods
        /// come from ServiceBase and AutoMapper.
        /// </summary>
        public AutopayService(AutopayRepository autopayRepository) =>
            _autopayRepository = autopayRepository;

        #endregion

        /// <summary>
        /// Returns all enrollments for the customer, active or not; filtering by program and status
        /// is left to callers such as GetActiveEnrollmentForCustomer.
        /// </summary>
        public async Task<DataServiceResponse<List<AutoPayEnrollment>>>GetEnrollmentsForCustomer(string customerId)
        {
            try
            {
                var response = await _autopayRepository.GetEnrollmentsForCustomer(customerId, authHeader);
                var enrollment = response.Data;

                // Data is read before this check but used only after it, so a failed call becomes
                // a FailedToRetrieveDataException response instead of mapping an unreliable
                // payload.
                if (!response.Success)
                {
                    throw new FailedToRetrieveDataException();
                }
                // A successful call with null data yields an empty list, so callers never receive
                // a null enrollment list on success.
                var enrollments = enrollment == null
                    ? new List<AutoPayEnrollment>()
                    : Mapper.Map<List<AutoPayEnrollment>>(enrollment);
                return new DataServiceResponse<List<AutoPayEnrollment>>(response.ResponseCode, enrollments);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<List<AutoPayEnrollment>>(ex);
            }
        }

        public async Task<DataServiceResponse<AutoPayEnrollment>> GetActiveEnrollmentForCustomer(string customerId, Guid vehicleProgramId)
        {
            try
            {
                // A failed listing is turned back into an exception by DataOrThrow, and the catch
                // below rewraps it.
                var enrollments = await GetEnrollmentsForCustomer(customerId);
                // SingleOrDefault gives null when no active enrollment matches the program and
                // throws if two or more do, which the catch returns as a failed response.
                var matchedEnrollment = enrollments.DataOrThrow
                    .Where(a => a.VehicleProgramId == vehicleProgramId && a.IsActive)
                    .SingleOrDefault();
                return new DataServiceResponse<AutoPayEnrollment>(enrollments.ApiResponseCode, matchedEnrollment);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<AutoPayEnrollment>(ex);
            }
        }

        /// <summary>
        /// No success check is made here; the repository's response code travels with whatever
        /// mapped data came back, so callers must inspect the code.
        /// </summary>
        public async Task<DataServiceResponse<AutoPayEnrollment>> UpdateAutopayEnrollmentForAccount(AutoPayEnrollment updatedEnrollment)
        {
            try
            {
                var updatedEnrollmentDto = Mapper.Map<AutoPayEnrollmentDto>(updatedEnrollment);
                var response = await _autopayRepository.UpdateEnrollmentForVehicleProgram(updatedEnrollmentDto, authHeader);
                var enrollment = response.Data;

                var updatedEnrollmentForAccount = Mapper.Map<AutoPayEnrollment>(enrollment);
                return new DataServiceResponse<AutoPayEnrollment>(response.ResponseCode, updatedEnrollmentForAccount);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<AutoPayEnrollment>(ex);
            }
        }

        /// <summary>
        /// Same shape as the update: map to DTO, call the repository, map the returned DTO back,
        /// and pass the repository's response code through unchanged.
        /// </summary>
        public async Task<DataServiceResponse<AutoPayEnrollment>> EnrollAutopayForAccount(AutoPayEnrollment enrollment)
        {
            try
            {
                var enrollmentDto = Mapper.Map<AutoPayEnrollmentDto>(enrollment);
                var response = await _autopayRepository.EnrollAccount(enrollmentDto, authHeader);
                var enrollmentResponse = response.Data;

                var enrolledAutopayments = Mapper.Map<AutoPayEnrollment>(enrollmentResponse);
                return new DataServiceResponse<AutoPayEnrollment>(response.ResponseCode, enrolledAutopayments);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<AutoPayEnrollment>(ex);
            }
        }

        /// <summary>
        /// Only the response code is returned, since deactivation produces no data for the caller.
        /// </summary>
        public async Task<ServiceResponse> DeactivateAutopayForAccount(Guid vehicleProgramId)
        {
            try
            {
                var response = await _autopayRepository.DeactivateAutopayForAccount(vehicleProgramId, authHeader);
                return new ServiceResponse(response.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        /// <summary>
        /// The repository's tuple is passed through unmapped, so its element order must match
        /// (eligibility, account states).
        /// </summary>
        public async Task<DataServiceResponse<(bool AutoPayEligibility, List<AccountState> AccountStates)>> CheckAutoPayEligibility(Guid vehicleProgramId)
        {
            try
            {
                var autopayEligibilityResponse = await _autopayRepository.CheckAutoPayEligibility(vehicleProgramId, authHeader);

                return new DataServiceResponse<(bool, List<AccountState>)>(autopayEligibilityResponse.ResponseCode, autopayEligibilityResponse.Data);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<(bool, List<AccountState>)>(ex);
            }
        }

        public async Task<DataServiceResponse<AutopayEnrollmentEligibility>> GetEnrollmentEligibilityStatus(Guid vehicleProgramId)
        {
            try
            {
                // Both lookups always run, so a failing eligibility check fails the whole call
                // even when the account is already enrolled.
                bool isEnrolled = await _autopayRepository.IsAutopayEnabledForAccount(vehicleProgramId, authHeader).DataAsync();
                bool isEligible = (await CheckAutoPayEligibility(vehicleProgramId)).DataOrThrow.AutoPayEligibility;

                // Enrollment takes precedence over eligibility: enrolled gives Enrolled, otherwise
                // true eligibility gives NotEnrolledButEligible and false gives
                // NotEnrolledNotEligible.
                if (isEnrolled)
                {
                    // The code is fixed to Success here rather than copied from either repository
                    // response, because reaching this point means both lookups returned data.
                    return new DataServiceResponse<AutopayEnrollmentEligibility>(ApiExceptionCode.Success,
                        AutopayEnrollmentEligibility.Enrolled);
                }
                else
                {
                    return new DataServiceResponse<AutopayEnrollmentEligibility>(ApiExceptionCode.Success,
                   isEligible ? AutopayEnrollmentEligibility.NotEnrolledButEligible : AutopayEnrollmentEligibility.NotEnrolledNotEligible);
                }
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<AutopayEnrollmentEligibility>(ex);
            }
        }
    }
}
