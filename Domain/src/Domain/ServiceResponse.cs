/*
 * Turns service-call outcomes into a status with an optional error code, data and exception, and
 * maps error codes to resource message strings. A ServiceResponse is built either from an
 * exception, giving NetworkError or Failure, or from an optional code, where null or Success means
 * success. DataServiceResponse adds a payload. The OrThrow members and their async wrappers turn
 * an unsuccessful response back into an exception: the stored exception if there is one, otherwise
 * a ServiceResponseException whose message comes from ToErrorString. CustomerMessage builds the
 * text shown to the user from any exception.
 */
using System;
using Domain.Utils;
using Infrastructure.Enums;
using System.Threading.Tasks;
using Infrastructure;

namespace Domain
{
    public static class ServiceCodeResolver
    {
        /// <summary>
        /// Lets callers pass a nullable code, as stored on responses and exceptions; a missing code
        /// maps to the unknown-error text instead of throwing.
        /// </summary>
        public static string ToErrorString(this ApiExceptionCode? serviceCode)
        {
            if (serviceCode == null)
            {
                return Resource.UnknownError;
            }

            return serviceCode.Value.ToErrorString();
        }

        public static string ToErrorString(this ApiExceptionCode serviceCode)
        {
            // Unlisted codes fall to the default case, so the payment codes tested in
            // IsTransientPaymentFailure produce UnknownError text.
            switch (serviceCode)
            {
                case ApiExceptionCode.Success:
                    return Resource.Success;
                case ApiExceptionCode.ClientPortalEmailUnavailable:
                    return Resource.EmailUnavailable;
                case ApiExceptionCode.ClientPortalEmailNotVerified:
                    return Resource.EmailNotVerified;
                case ApiExceptionCode.ClientPortalTokenNotFound:
                    return Resource.TokenNotFound;
                case ApiExceptionCode.ClientPortalTokenExpired:
                    return Resource.TokenExpired;
                case ApiExceptionCode.ClientPortalUserNotFound:
                // Both user-not-found and not-anon-user share one generic authorization message.
                case ApiExceptionCode.ClientPortalNotAnonUser:
                    return Resource.AuthorizationFailed;
                case ApiExceptionCode.ClientPortalCustomerNotFound:
                    return Resource.CustomerNotFound;
                case ApiExceptionCode.ClientPortalCustomerLinkFailure:
                    return Resource.CustomerLinkFailure;
                case ApiExceptionCode.DocumentUploadFailure:
                    return Resource.DocumentUploadFailure;
                case ApiExceptionCode.ClientPortalVinNotFound:
                    return Resource.VinNotFound;
                case ApiExceptionCode.ClientPortalNoDefaultStore:
                    return Resource.NoDefaultStore;
                case ApiExceptionCode.AddPaymentMethodInvalidError:
                    return Resource.AddPaymentMethodInvalidError;
                case ApiExceptionCode.AddPaymentMethodDuplicateError:
                    return Resource.AddPaymentMethodDuplicateError;
                case ApiExceptionCode.DeletePaymentMethodUsedForAutoPay:
                    return Resource.DeletePaymentMethodUsedForAutoPay;
                case ApiExceptionCode.DeleteOnlyPaymentMethodForLrom:
                    return Resource.DeleteOnlyPaymentMethodForLrom;
                default:
                    return Resource.UnknownError;
            }
        }
    }

    //Use this exception for API issues or backend issues in the service layer
    public class ServiceResponseException : Exception
    {
        /// <summary>
        /// Kept alongside the message so callers can branch on the code, for example in
        /// IsTransientPaymentFailure.
        /// </summary>
        public ApiExceptionCode? ApiExceptionCode { get; }

        /// <summary>
        /// The message is fixed at construction from the code, so a null code yields the
        /// unknown-error resource text.
        /// </summary>
        public ServiceResponseException(ApiExceptionCode? apiExceptioncode) : base(
            apiExceptioncode.ToErrorString()
            )
        {
            ApiExceptionCode = apiExceptioncode;
        }
    }

    public class ServiceResponse
    {
        public ServiceResponseStatus Status { get; private set; }

        /// <summary>
        /// Set only by the exception constructor; SuccessOrThrow prefers it over building a new
        /// exception from the code.
        /// </summary>
        public Exception exception;

        /// <summary>
        /// NetworkError and Failure both count as unsuccessful.
        /// </summary>
        public bool Successful => Status == ServiceResponseStatus.Success;

        public ApiExceptionCode? ApiResponseCode { get; private set; }

        public ServiceResponse(Exception ex)
        {
            exception = ex;

            if (ex.IsNetworkError())
            {
                Status = ServiceResponseStatus.NetworkError;
                return;
            }

            Status = ServiceResponseStatus.Failure;
        }

        /// <summary>
        /// With no argument the response is successful and has no code; any non-null code other
        /// than Success makes it a failure.
        /// </summary>
        public ServiceResponse(ApiExceptionCode? apiResponseCode = null)
        {
            ApiResponseCode = apiResponseCode;
            Status = (apiResponseCode == null || apiResponseCode == ApiExceptionCode.Success)
                ? ServiceResponseStatus.Success
                : ServiceResponseStatus.Failure;
        }

        [Obsolete()]
        public void SetStatusFromHttpStatusCode(int code)
        {
            Status = code == 200 ? ServiceResponseStatus.Success : ServiceResponseStatus.Failure;
        }

        public ServiceResponse SuccessOrThrow()
        {
            if (!Successful)
            {
                // A response built from a code has no exception, so the code is wrapped instead;
                // the stored exception is rethrown as it is.
                throw exception ?? new ServiceResponseException(ApiResponseCode);
            }

            return this;
        }
    }
    
    public class DataServiceResponse<T> : ServiceResponse
    {
        public T Data { get; set; }

        [Obsolete()]
        public DataServiceResponse() : base()
        {
        }

        public DataServiceResponse(Exception ex) : base(ex)
        {
        }

        public DataServiceResponse(ApiExceptionCode? apiResponseCode, T data = default) : base(apiResponseCode)
        {
            Data = data;
        }

        /// <summary>
        /// The status comes from the API response code, so a null ResponseCode is treated as
        /// success and Data is copied either way.
        /// </summary>
        public DataServiceResponse(BaseResponse<T> apiResponse) : base(apiResponse.ResponseCode)
        {
            Data = apiResponse.Data;
        }
        
        public T DataOrThrow
        {
            get
            {
                if (!Successful)
                {
                    if (exception != null)
                    {
                        throw exception;
                    }
                    
                    throw new ServiceResponseException(ApiResponseCode);
                }
                
                // Data is returned even when it is default, as long as the status is Success.
                return Data;
            }
        }
        
        /// <summary>
        /// Repeats the base check but returns the derived type so callers keep access to Data when
        /// chaining.
        /// </summary>
        public DataServiceResponse<T> SuccessOrThrow()
        {
            if (!Successful)
            {
                throw exception ?? new ServiceResponseException(ApiResponseCode);
            }

            return this;
        }
    }

    public static class ServiceResponseExtensions
    {
        //asyncronous
        public static async Task<T> DataAsync<T>(this Task<DataServiceResponse<T>> task)
        {
            // Data is returned without checking the status, so a failed response yields whatever
            // Data holds, typically default.
            var res = await task;
            return res.Data;
        }
        
        //asyncronous
        public static async Task<T> DataOrThrowAsync<T>(this Task<DataServiceResponse<T>> task)
        {
            var res = await task;
            return res.DataOrThrow;
        }
        
        //asyncronous
        public static async Task<ServiceResponse> SuccessOrThrowAsync(this Task<ServiceResponse> task)
        {
            var res = await task;
            // The return value is discarded; the call is kept only for its throwing side effect.
            res.SuccessOrThrow();
            return res;
        }
        
        //asyncronous
        public static async Task<DataServiceResponse<T>> SuccessOrThrowAsync<T>(this Task<DataServiceResponse<T>> task)
        {
            var res = await task;
            res.SuccessOrThrow();
            return res;
        }

        public static string CustomerMessage(this Exception ex)
        {
            // Runs first so that the incident id read from ex.Data further down is present when
            // AddIncidentId stores one.
            ex.AddIncidentId();

            string customerMessage;

            if (ex is ServiceResponseException)
            {
                // The message of a ServiceResponseException is already the resource text for its
                // code, so no prefix is added.
                customerMessage = ex.Message;
            }
            else
            {
                string message = Resource.Error;

                // no specific exception, but network dominant failure
                if (ex.IsNetworkError())
                {
                    message = Resource.GenericWebError;
                }

                // Avoids showing the same text twice when the exception message equals the prefix;
                // otherwise the result is the prefix, a blank line, then the original message.
                if (message == ex.Message)
                {
                    customerMessage = ex.Message;
                }
                else
                {
                    customerMessage = $"{message}\n\n{ex.Message}";
                }
            }

            // Exception.Data returns null for a missing key, so no incident id means the message
            // is left unformatted.
            var incidentId = ex.Data["incident_id"];
            if (incidentId != null)
            {
                customerMessage = string.Format(Resource.CustomerMessage, customerMessage, incidentId);
            }

            // The verbatim pattern matches the two characters backslash and n, not real newlines,
            // so only such escaped sequences become platform newlines.
            customerMessage = customerMessage.Replace(@"\n", Environment.NewLine);

            return customerMessage;
        }

        public static bool IsTransientPaymentFailure(this ServiceResponseException ex)
        {
            // A null code compares unequal to every value, so an exception without a code is never
            // treated as transient.
            var isTransient =
                ex.ApiExceptionCode == ApiExceptionCode.PaymentFailed ||
                ex.ApiExceptionCode == ApiExceptionCode.PaymentDeclined ||
                ex.ApiExceptionCode == ApiExceptionCode.PaymentProcessorDeclined;
            return isTransient;
        }
    }
}
