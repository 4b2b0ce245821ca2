/*
 * Test double for INetworkSession that keeps the request a repository builds and answers with the
 * envelope JSON set in the static ReplyJson. Each new instance makes itself Last, and the header
 * methods edit a plain dictionary. Every typed getData overload stores the URL and body, then
 * deserializes ReplyJson into BaseResponse<R>. Calls for a raw string, stream data or response
 * headers throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Infrastructure;
using Infrastructure.Network;
using Infrastructure.Network.Interfaces;
using Newtonsoft.Json;

namespace Infrastructure.Tests
{
    /// <summary>
    /// Test session: records what a repository asks for and answers with the envelope JSON the
    /// test sets, read the way the wire envelope is read.
    /// </summary>
    public class RecordingSession : INetworkSession
    {
        /// <summary>
        /// Static, so it is shared by all tests; the test class constructor resets it before each
        /// one.
        /// </summary>
        public static string ReplyJson = "{\"Success\":true}";
        /// <summary>
        /// Points at the most recently constructed session, not the one most recently called.
        /// </summary>
        public static RecordingSession Last;

        public NetworkingMethod Method;
        public readonly Dictionary<string, string> Headers = new Dictionary<string, string>();
        public Uri Url;
        public object Body;

        public RecordingSession() => Last = this;

        public void setMethod(NetworkingMethod method) => Method = method;
        /// <summary>
        /// Indexer assignment overwrites an existing key instead of throwing on a duplicate.
        /// </summary>
        public void addHeader(string headerKey, string headerValue) => Headers[headerKey] = headerValue;
        public void removeHeader(string headerKey) => Headers.Remove(headerKey);
        public void removeAuthHeader() => Headers.Remove("Authorization");
        public bool hasHeader(string headerKey) => Headers.ContainsKey(headerKey);
        public void removeAllHeaders() => Headers.Clear();

        private Task<BaseResponse<R>> Reply<R>(Uri url, object body)
        {
            Url = url;
            Body = body;
            // Deserialized again on each call, so every caller gets its own response object typed
            // by the R it asked for.
            return Task.FromResult(JsonConvert.DeserializeObject<BaseResponse<R>>(ReplyJson));
        }

        public Task<BaseResponse<R>> getData<R>(Uri URL, object body, NetworkRequestSettings settings = null) => Reply<R>(URL, body);
        public Task<BaseResponse<R>> getData<T, R>(Uri URL, T body, NetworkRequestSettings settings = null) => Reply<R>(URL, body);
        public Task<BaseResponse<R>> getData<R>(Uri URL, string body = null, NetworkRequestSettings settings = null) => Reply<R>(URL, body);
        /// <summary>
        /// This overload takes no body, so a null body is recorded.
        /// </summary>
        public Task<BaseResponse<R>> getData<R>(Uri URL, NetworkRequestSettings settings) => Reply<R>(URL, null);
        public Task<string> getData(Uri URL, string body = null, NetworkRequestSettings settings = null) => throw new NotSupportedException();
        public Task<BaseResponse<byte[]>> getStreamData(Uri URL) => throw new NotSupportedException();
        public Task<Stream> getMemoryStream(Uri URL) => throw new NotSupportedException();
        public Task<HttpHeaders> GetResponseHeaders(Uri URL, string body = null) => throw new NotSupportedException();
    }
}
