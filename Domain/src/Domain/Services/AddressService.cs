/*
 * Looks up address data through AddressRepository and wraps the results as DataServiceResponse
 * objects for the app. Localities are mapped to app models with AutoMapper, while country ISO
 * codes pass through as plain strings. Both methods catch every exception and return a response
 * built from it instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Infrastructure.Repositories;
using Mobile.Shared.Domain.Services;
using AutoMapper;
using Infrastructure.DTOs;

namespace Domain.Services
{
    public class AddressService : ServiceBase
    {
        AddressRepository _addressRepository;

        /// <summary>
        /// The repository is supplied through the constructor rather than resolved from the
        /// container.
        /// </summary>
        public AddressService(AddressRepository addressRepository)
        {
            this._addressRepository = addressRepository;
        }

        public async Task<DataServiceResponse<List<Models.Locality>>> GetLocalities(string postalCode, string countryIsoCode)
        {
            try
            {
                var response = await this._addressRepository.GetLocalities(postalCode, countryIsoCode);
                var dbData = response.Data;

                // Data is mapped whatever the response code is; callers judge success from the
                // code returned beside the list.
                var localities = Mapper.Map<List<Models.Locality>>((dbData));

                return new DataServiceResponse<List<Models.Locality>>(response.ResponseCode, localities);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<List<Models.Locality>>(ex);
            }
        }

        public async Task<DataServiceResponse<string>> GetCountryIsoCode(string country)
        {
            try
            {
                var response = await this._addressRepository.GetCountryIsoCode(country);
                // The repository string is returned as is, together with the repository's response
                // code.
                return new DataServiceResponse<string>(response.ResponseCode, response.Data);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<string>(ex);
            }
        }
    }
}
