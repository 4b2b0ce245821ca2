/*
 * Generic envelope for an API call's outcome: a success flag, a typed payload, a message, the HTTP
 * status and content headers. Its error code is private and callers read it only as an
 * ApiExceptionCode through ResponseCode.
 */
using System;
using System.Net.Http.Headers;
using Infrastructure.Enums;
using Newtonsoft.Json;

namespace Infrastructure
{
    public class BaseResponse<T>
    {
        public bool Success { get; set; }
        public T Data { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// JsonProperty lets Newtonsoft.Json read and write this private property, so the code
        /// travels in JSON while callers see only the mapped ResponseCode.
        /// </summary>
        [JsonProperty]
        private int? ErrorCode { get; set; }

        public int HttpStatusCode { get; set; }
        public HttpContentHeaders Headers { get; set; }

        public ApiExceptionCode ResponseCode
        {
            get
            {
                // A null code is read as 0. Any value that ApiExceptionCode does not define falls
                // back to Error.
                var errorIntValue = ErrorCode.GetValueOrDefault();
                return Enum.IsDefined(typeof(ApiExceptionCode), errorIntValue)
                    ? (ApiExceptionCode) errorIntValue
                    : ApiExceptionCode.Error;
            }
        }

        public BaseResponse(ApiExceptionCode? responseCode = null)
        {
            if (responseCode.HasValue)
                ErrorCode = (int?) responseCode.Value;
        }
    }
}
