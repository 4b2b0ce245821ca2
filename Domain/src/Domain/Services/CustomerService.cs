/*
 * Sends customer profile updates and login information to the back end. An update is mapped to a
 * DTO and then adjusted by CheckRequiredAndUpdatePermissions. That step works out the
 * customer-level email and SMS flags from each subscription and turns email on wherever opting out
 * is not allowed. Login information is mapped and posted without changes.
 */
using AutoMapper;
using Domain.Interfaces;
using Domain.Models;
using Domain.Models.RequestModels;
using Infrastructure.DTOs;
using Infrastructure.Repositories;
using Mobile.Shared.Domain.Services;
using Shared.Infrastructure.Repositories;
using System;
using System.Threading.Tasks;

namespace Domain.Services
{
    public class CustomerService : ServiceBase
    {
        private readonly OnboardingRepository _onboardingRepository;
        private readonly CustomerRepository _customerRepository;

        public CustomerService(OnboardingRepository onboardingRepository, CustomerRepository customerRepository)
        {
            _onboardingRepository = onboardingRepository;
            _customerRepository = customerRepository;
        }

        public async Task<ServiceResponse> UpdateCustomer(CustomerUpdate customer)
        {
            try
            {
                var customerUpdateDto = Mapper.Map<CustomerUpdateDto>(customer);
                // The same DTO instance is changed in place and returned, so both variables refer
                // to one object.
                var checkCustomerUpdateDto = CheckRequiredAndUpdatePermissions(customerUpdateDto);
                var response = await _onboardingRepository.UpdateCustomer(checkCustomerUpdateDto, authHeader);
                return new ServiceResponse(response.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        public async Task<ServiceResponse> CaptureLoginInformation(CaptureLoginInformation captureLoginInformation)
        {
            try
            {
                var dto = Mapper.Map<CaptureLoginInformationDto>(captureLoginInformation);
                var response = await _customerRepository.CaptureLoginInformation(dto, authHeader);
                return new ServiceResponse(response.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        /// <summary>
        /// Email can only be switched on here: dto.CanSendEmail keeps its mapped value unless a
        /// subscription sets it to true, while CanSendSMS is always overwritten.
        /// </summary>
        private CustomerUpdateDto CheckRequiredAndUpdatePermissions(CustomerUpdateDto dto)
        {
            var canSendSms = false;
            
            // A null CommunicationSubscription throws here, and UpdateCustomer catches the
            // exception and returns it as an error response.
            foreach (var optOut in dto.CommunicationSubscription)
            {
                // Example: a subscription whose type cannot opt out of email, with CanSendEmail
                // false, is set to true, and so is the customer-level flag.
                if (!optOut.CommunicationType.CanOptOutEmail)
                {
                    optOut.CanSendEmail = true;
                    dto.CanSendEmail = true;
                }

                if(optOut.CanSendSms)
                {
                    canSendSms = true;
                }

                if(optOut.CanSendEmail)
                {
                    dto.CanSendEmail = true;
                }
            }

            // SMS is true if at least one subscription allows it. With no subscriptions, email
            // keeps its mapped value and SMS becomes false.
            dto.CanSendSMS = canSendSms;
            dto.UpdatePermissions = true;
            return dto;
        }
    }
}
