/*
 * Implements IRealmService without any storage, so every call returns at once and nothing is kept.
 * Adds, registration and bulk deletes report a default response. Reads report Success with the
 * caller's default or null data. Write and Delete report RealmError.
 */
using System;
using System.Collections.Generic;
using Domain.Services.Interfaces;
using Infrastructure.Enums;
using Realms;

namespace Domain.Services
{
    public class RealmServiceNoop : IRealmService
    {
        /// <summary>
        /// Hands back the same instance it was given, so callers get no detached copy.
        /// </summary>
        public d DetachObject<d>(d Model) where d : RealmObject => Model;

        public ServiceResponse RegisterRealmObject(Type realmObjectType)
        {
            return new ServiceResponse();
        }

        public ServiceResponse Add(
            object model,
            string keyId = null,
            bool clearData = true)
        {
            return new ServiceResponse();
        }

        public ServiceResponse Add(object model, string keyId, TimeSpan expires)
        {
            return new ServiceResponse();
        }

        private ServiceResponse Add(object model, string keyId = null, TimeSpan? expires = null,
            bool clearData = true)
        {
            return new ServiceResponse();
        }

        public DataServiceResponse<T> GetFirstOrDefault<T>(string keyId = null, T defaultValue = default(T))
        {
            // The data is whatever defaultValue the caller passed, or default(T) when it is
            // omitted.
            return new DataServiceResponse<T>(ApiExceptionCode.Success, defaultValue);
        }

        public DataServiceResponse<List<T>> GetList<T>()
        {
            // Data is null rather than an empty list, so callers must null-check it, as with
            // ?.Count.
            return new DataServiceResponse<List<T>>(ApiExceptionCode.Success, null);
        }

        public ServiceResponse DeleteAll<T>(string keyId = null)
        {
            return new ServiceResponse();
        }

        public ServiceResponse Write(Action action)
        {
            return new ServiceResponse(ApiExceptionCode.RealmError);
        }

        public ServiceResponse Delete(RealmObject realmObject)
        {
            return new ServiceResponse(ApiExceptionCode.RealmError);
        }

        /// <summary>
        /// Never assigned here, so it reads as null.
        /// </summary>
        public string DatabaseName { get; }
    }
}
