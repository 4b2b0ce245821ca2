/*
 * Sends the app's HTTP requests through one shared HttpClient, using headers and a method that
 * stay on the session for later calls. The typed getData overloads all go through Request, which
 * calls Send and parses the body with ReadEnvelope. If the body is not an envelope, Request builds
 * an error response from the status and raw text. The string, byte and stream getters call Send
 * directly. Network failures are retried inside Send only when the settings allow it, then passed
 * to HandleFailure. A request uses whatever method was last set, which is GET until setMethod is
 * first called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Infrastructure;
using Infrastructure.Enums;
using Infrastructure.Network;
using Infrastructure.Network.Interfaces;
using Mobile.Shared.VelsaVio.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;

namespace Domain.Network
{
    /// <summary>
    /// The app's HTTP session. Headers and the method stay on the session until changed; every
    /// response body is read as the backend's envelope {Success, Data, Message, ErrorCode}. A
    /// request that fails on the network is handled as its settings' ErrorFlow says: shown to the
    /// customer and rethrown (the default), shown and returned as an error response, or returned
    /// as an error response without being shown (Silent).
    /// </summary>
    public class DomainNetworkSession : INetworkSession
    {
        /// <summary>
        /// Keys in _headers. The constructor sets ApiKey; Send checks Accept before adding its own
        /// JSON Accept value.
        /// </summary>
        private const string ApiKeyHeader = "ApiKey";
        private const string AuthorizationHeader = "Authorization";
        private const string AcceptHeader = "Accept";
        /// <summary>
        /// Total tries, counting the first, when AllowRetries is on: one send plus up to two
        /// retries.
        /// </summary>
        private const int MaxAttempts = 3;

        /// <summary>
        /// Static, so every session shares one client and its connections. Headers go on each
        /// HttpRequestMessage, not on the client's defaults, so one session's headers never reach
        /// another's requests.
        /// </summary>
        private static readonly HttpClient _client = new HttpClient();

        /// <summary>
        /// Copied onto every request. Keys are unique, so addHeader with an existing key replaces
        /// its value.
        /// </summary>
        private readonly Dictionary<string, string> _headers = new Dictionary<string, string>();
        /// <summary>
        /// Used only for failure alerts; HandleFailure calls it with ?. so a null service shows
        /// nothing.
        /// </summary>
        private readonly IFenverexHudService _hudService;
        /// <summary>
        /// Kept across requests; getStreamData, getMemoryStream and GetResponseHeaders use it too,
        /// not just getData.
        /// </summary>
        private NetworkingMethod _method = NetworkingMethod.GET;

        /// <summary>
        /// The API key is stored as an ordinary header, so removeAllHeaders or
        /// removeHeader("ApiKey") drops it from every later request.
        /// </summary>
        public DomainNetworkSession(string apiKey, IFenverexHudService hudService)
        {
            _hudService = hudService;
            _headers[ApiKeyHeader] = apiKey;
        }

        #region Method and headers

        public void setMethod(NetworkingMethod method) => _method = method;

        public void addHeader(string headerKey, string headerValue) => _headers[headerKey] = headerValue;

        public void removeHeader(string headerKey) => _headers.Remove(headerKey);

        /// <summary>
        /// Same as removeHeader("Authorization"); all other headers, the API key included, stay.
        /// </summary>
        public void removeAuthHeader() => _headers.Remove(AuthorizationHeader);

        public bool hasHeader(string headerKey) => _headers.ContainsKey(headerKey);

        public void removeAllHeaders() => _headers.Clear();

        #endregion

        #region Requests

        /// <summary>
        /// The typed overloads differ only in how the body is declared. Each passes it to Request,
        /// and Send JSON-serializes any non-null body.
        /// </summary>
        public Task<BaseResponse<R>> getData<R>(Uri URL, object body, NetworkRequestSettings settings = null)
            => Request<R>(URL, body, settings);

        public Task<BaseResponse<R>> getData<T, R>(Uri URL, T body, NetworkRequestSettings settings = null)
            => Request<R>(URL, body, settings);

        /// <summary>
        /// A string body is serialized like any other object, so abc goes out as the JSON string
        /// "abc", quotes included, not as raw text.
        /// </summary>
        public Task<BaseResponse<R>> getData<R>(Uri URL, string body = null, NetworkRequestSettings settings = null)
            => Request<R>(URL, body, settings);

        /// <summary>
        /// Settings-only form: no body, so the request carries no content.
        /// </summary>
        public Task<BaseResponse<R>> getData<R>(Uri URL, NetworkRequestSettings settings)
            => Request<R>(URL, null, settings);

        /// <summary>
        /// Returns the raw body with no envelope parsing and no Accept header added; a non-success
        /// status still returns its body. On a network failure it returns null when HandleFailure
        /// says to wrap, since there is no response to build from. Otherwise the exception
        /// propagates.
        /// </summary>
        public async Task<string> getData(Uri URL, string body = null, NetworkRequestSettings settings = null)
        {
            try
            {
                using var response = await Send(URL, body, settings);
                return await response.Content.ReadAsStringAsync();
            }
            catch (Exception ex) when (IsNetworkFailure(ex))
            {
                if (!HandleFailure(settings))
                    throw;
                return null;
            }
        }

        /// <summary>
        /// No settings are passed, so there are no retries or alerts, and network exceptions reach
        /// the caller. Success and the code follow the HTTP status, and the body bytes are returned
        /// even for an error status.
        /// </summary>
        public async Task<BaseResponse<byte[]>> getStreamData(Uri URL)
        {
            using var response = await Send(URL, null, null);
            return new BaseResponse<byte[]>(response.IsSuccessStatusCode ? ApiExceptionCode.Success : ApiExceptionCode.Error)
            {
                Success = response.IsSuccessStatusCode,
                Data = await response.Content.ReadAsByteArrayAsync(),
                HttpStatusCode = (int)response.StatusCode,
                Headers = response.Content.Headers
            };
        }

        /// <summary>
        /// Copies the whole body into a MemoryStream before the response is disposed, so the
        /// returned stream stays readable; the status code is not checked.
        /// </summary>
        public async Task<Stream> getMemoryStream(Uri URL)
        {
            using var response = await Send(URL, null, null);
            return new MemoryStream(await response.Content.ReadAsByteArrayAsync());
        }

        /// <summary>
        /// Returns the response headers only; content headers such as Content-Type live on
        /// response.Content.Headers and are not included.
        /// </summary>
        public async Task<HttpHeaders> GetResponseHeaders(Uri URL, string body = null)
        {
            using var response = await Send(URL, body, null);
            return response.Headers;
        }

        #endregion

        /// <summary>
        /// Typed path: Send is called with expectsEnvelope true, so Accept: application/json is
        /// added unless an Accept header is already set.
        /// </summary>
        private async Task<BaseResponse<R>> Request<R>(Uri url, object body, NetworkRequestSettings settings)
        {
            try
            {
                using var response = await Send(url, body, settings, true);
                var text = await response.Content.ReadAsStringAsync();
                // When the body is not the envelope (empty, plain text, HTML), an error response
                // is built instead. It gets AuthorizationFailed for a 401, Error otherwise, and
                // keeps the raw text in Message. For example, a 401 with body Unauthorized gives
                // Success false, AuthorizationFailed and Message "Unauthorized".
                var result = ReadEnvelope<R>(text) ?? new BaseResponse<R>(response.StatusCode == HttpStatusCode.Unauthorized
                    ? ApiExceptionCode.AuthorizationFailed
                    : ApiExceptionCode.Error)
                {
                    Success = false,
                    Message = text
                };
                // Set on parsed and fallback results alike. An envelope's Success comes from its
                // body, so callers needing the real HTTP status must read HttpStatusCode.
                result.HttpStatusCode = (int)response.StatusCode;
                result.Headers = response.Content.Headers;
                return result;
            }
            catch (Exception ex) when (IsNetworkFailure(ex))
            {
                if (!HandleFailure(settings))
                    throw;
                // Reached only for HandleAndWrap or Silent. The exception message becomes Message,
                // and HttpStatusCode and Headers are not set here.
                return new BaseResponse<R>(ApiExceptionCode.Error) { Success = false, Message = ex.Message };
            }
        }

        /// <summary>
        /// Null when the body is not the envelope.
        /// </summary>
        private static BaseResponse<R> ReadEnvelope<R>(string text)
        {
            try
            {
                // Empty or malformed text throws a JsonException, which is caught and gives null.
                var json = JToken.Parse(text);
                // Any JSON object with a Success key counts as the envelope; the key match is
                // case-sensitive. Arrays, scalars and objects without the key give null, and so
                // does a JsonException from ToObject when Data does not fit R.
                if (json is JObject envelope && envelope.ContainsKey(nameof(BaseResponse<R>.Success)))
                    return envelope.ToObject<BaseResponse<R>>();
            }
            catch (JsonException)
            {
            }
            return null;
        }

        /// <summary>
        /// Sends the request with the session's method and headers (asking for JSON when the
        /// envelope is expected); with AllowRetries a request that fails on the network is tried
        /// up to three times.
        /// </summary>
        private async Task<HttpResponseMessage> Send(Uri url, object body, NetworkRequestSettings settings, bool expectsEnvelope = false)
        {
            // The body is serialized once and reused. Each attempt builds a fresh
            // HttpRequestMessage, because HttpClient will not send the same message twice.
            var content = body == null ? null : JsonConvert.SerializeObject(body);
            // No settings, or AllowRetries off, means a single attempt.
            var attempts = settings?.AllowRetries == true ? MaxAttempts : 1;
            // The loop has no exit condition. It ends by returning a response, or by letting the
            // exception escape once attempt reaches attempts. With retries on, failures on tries 1
            // and 2 are swallowed and a failure on try 3 propagates. Retries follow at once, with
            // no delay.
            for (var attempt = 1; ; attempt++)
            {
                var request = new HttpRequestMessage(ToHttpMethod(_method), url);
                if (content != null)
                    request.Content = new StringContent(content, Encoding.UTF8, "application/json");
                // TryAddWithoutValidation skips format checks. A header that belongs on content,
                // such as Content-Type, cannot go on request headers and is silently not added.
                foreach (var header in _headers)
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                // Checks the session's own headers, so an Accept header set by the caller is used
                // alone, without a second JSON one.
                if (expectsEnvelope && !_headers.ContainsKey(AcceptHeader))
                    request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                try
                {
                    // Any HTTP status, 4xx and 5xx included, returns normally; only exceptions
                    // count as failures and are retried.
                    return await _client.SendAsync(request);
                }
                catch (Exception ex) when (IsNetworkFailure(ex) && attempt < attempts)
                {
                }
            }
        }

        /// <summary>
        /// Shows the failure unless the flow is Silent; true when the failure is to be returned as
        /// an error response rather than rethrown.
        /// </summary>
        private bool HandleFailure(NetworkRequestSettings settings)
        {
            // Missing settings mean DontHandle: the alert is shown and the caller rethrows.
            var flow = settings?.ErrorFlow ?? NetworkRequestErrorFlow.DontHandle;
            if (flow != NetworkRequestErrorFlow.Silent)
            {
                // A custom ErrorMessage in settings replaces the generic text.
                var message = settings?.ErrorMessage ?? Resource.GenericWebError;
                // Posted to the main thread and not awaited, so the alert can appear after the
                // caller has already returned or rethrown.
                MainThread.BeginInvokeOnMainThread(() => _hudService?.ShowAlert(message, Resource.Ok));
            }
            // True for HandleAndWrap and Silent, so callers return an error value. Any other flow,
            // DontHandle included, makes them rethrow.
            return flow == NetworkRequestErrorFlow.HandleAndWrap || flow == NetworkRequestErrorFlow.Silent;
        }

        /// <summary>
        /// HttpClient reports its timeout as TaskCanceledException, so timeouts are retried and
        /// handled too. Other exceptions, such as serialization errors, are never caught.
        /// </summary>
        private static bool IsNetworkFailure(Exception ex) => ex is HttpRequestException || ex is TaskCanceledException;

        /// <summary>
        /// Unlisted values, GET among them, map to GET.
        /// </summary>
        private static HttpMethod ToHttpMethod(NetworkingMethod method)
        {
            switch (method)
            {
                case NetworkingMethod.POST: return HttpMethod.Post;
                case NetworkingMethod.PUT: return HttpMethod.Put;
                case NetworkingMethod.PATCH: return HttpMethod.Patch;
                case NetworkingMethod.DELETE: return HttpMethod.Delete;
                default: return HttpMethod.Get;
            }
        }
    }
}
