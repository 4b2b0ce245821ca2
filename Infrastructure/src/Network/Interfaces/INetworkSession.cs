#nullable enable

using System;
using System.IO;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Infrastructure.Network.Interfaces
{
	/// <summary>
	/// An established network session, internally managing the HTTP method and any managed HTTP header requests that this instance interfaces with. Additionally, uses naming conventions to mimic the HTTP request(s) that are being utilized.
	/// </summary>
	public interface INetworkSession
	{
		/// <summary>
		/// Sets the HTTP method used by later calls on this session. The setting persists until it
		/// is changed.
		/// </summary>
		void setMethod(NetworkingMethod method);

		/// <summary>
		/// Headers stay on the session and are sent with every later request until they are
		/// removed.
		/// </summary>
		void addHeader(string headerKey, string headerValue);

		void removeHeader(string headerKey);

		/// <summary>
		/// Removes only the authorization header and keeps the others.
		/// </summary>
		void removeAuthHeader();

		/// <summary>
		/// Call this before adding a header to avoid setting the same key twice.
		/// </summary>
		bool hasHeader(string headerKey);

		/// <summary>
		/// This also clears any Accept header that getStreamData needs.
		/// </summary>
		void removeAllHeaders();

		/// <summary>
		/// Performs a GET call against the specified <see cref="Uri"/> with the message body, from this network session object
		/// </summary>
		/// <typeparam name="R">The class/struct of the expected response body from the asynchronous HTTP call</typeparam>
		/// <param name="URL">The <see cref="Uri"/> of the resource being communicated with</param>
		/// <param name="body">Any object that will be serialized and posted along with the GET method</param>
		/// <returns>A <see cref="Task"/> holding a <see cref="BaseResponse{T}"/> that contains HTTP status codes/message, as well as a specified data object</returns>
		/// <exception cref="System.Net.Http.HttpRequestException">Signals an error reading at the <see cref="System.Net.Http.HttpClient"/> level</exception>
		Task<BaseResponse<R>> getData<R>(Uri URL, object body, NetworkRequestSettings? settings = null);

		/// <summary>
		/// Performs a GET call against the specified <see cref="Uri"/> with the message body, from this network session object
		/// </summary>
		/// <typeparam name="R">The class/struct of the expected response body from the asynchronous HTTP call</typeparam>
		/// <typeparam name="T">The class/struct of the body parameter</typeparam>
		/// <param name="URL">The <see cref="Uri"/> of the resource being communicated with</param>
		/// <param name="body">Any object that will be serialized and posted along with the GET method</param>
		/// <exception cref="System.Net.Http.HttpRequestException">Signals an error reading at the <see cref="System.Net.Http.HttpClient"/> level</exception>
		Task<BaseResponse<R>> getData<T, R>(Uri URL, T body, NetworkRequestSettings? settings = null);

		/// <summary>
		/// Performs a GET call against the specified <see cref="Uri"/> with the message body, from this network session object
		/// </summary>
		/// <typeparam name="R">The class/struct of the expected response body from the asynchronous HTTP call</typeparam>
		/// <param name="URL">The <see cref="Uri"/> of the resource being communicated with</param>
		/// <param name="body">Any object that will be serialized and posted along with the GET method</param>
		/// <returns>A <see cref="Task"/> holding a <see cref="BaseResponse{T}"/> that contains HTTP status codes/message, as well as a specified data object</returns>
		/// <exception cref="System.Net.Http.HttpRequestException">Signals an error reading at the <see cref="System.Net.Http.HttpClient"/> level</exception>
		Task<BaseResponse<R>> getData<R>(Uri URL, string? body = null, NetworkRequestSettings? settings = null);

		/// <summary>
		/// Overload that takes settings but no body. A null settings value here can clash with the
		/// other overloads when the call is resolved.
		/// </summary>
		Task<BaseResponse<R>> getData<R>(Uri URL, NetworkRequestSettings settings);

		/// <summary>
		/// Performs a <see cref="NetworkingMethod.GET"/> method call to the specified <see cref="Uri"/>; Returning either an error or the received, successful http Response message payload
		/// <br></br>
		/// As a rule of thumb, any successful HTTP responses will be returned in their expected format - wherein most failures will returned as an error message, either handle with a try/catch or status code check (2xx successful codes, 3xx redirect codes, 4xx most common client error codes, 5xx most common error codes)
		/// </summary>
		/// <param name="URL">The <see cref="Uri"/> of the resource being communicated with</param>
		/// <param name="body">The message payload body being sent along with this <see cref="NetworkingMethod.GET"/> request through the HTTP Message, in string format. Most usages of this method should simply omit providing a message payload body</param>
		/// <returns>A GET-ed string response from the specified URI contained in a <see cref="Task"/>, or any error types as an error message</returns>
		/// <exception cref="System.Net.Http.HttpRequestException">Signals an error reading at the <see cref="System.Net.Http.HttpClient"/> level</exception>
		Task<string> getData(Uri URL, string? body = null, NetworkRequestSettings? settings = null);

		/// <summary>
		/// Performs a GET call against the specified <see cref="Uri"/> to return, in byte[] form, a file/content-streamable item.
		/// </summary>
		/// <remarks>
		/// This method call requires an additional HTTP header to be set with the request. Please make sure: the NetworkSession's HTTP header ALSO contains a valid 'Accept' request header, usually as the first and/or only header
		/// </remarks>
		/// <param name="URL">The <see cref="Uri"/> of the resource being communicated with</param>
		/// <returns>A <see cref="Task"/> holding a <see cref="BaseResponse{T}"/> that contains HTTP status codes/message, as well as a <see cref="byte"/> array, which the downloaded content will be placed into</returns>
		/// <exception cref="System.Net.Http.HttpRequestException">Signals an error reading at the <see cref="System.Net.Http.HttpClient"/> level</exception>
		Task<BaseResponse<byte[]>> getStreamData(Uri URL);

		/// <summary>
		/// Returns the raw stream without a response wrapper. The caller owns the stream and must
		/// dispose of it.
		/// </summary>
		Task<Stream> getMemoryStream(Uri URL);

		/// <summary>
		/// Returns only the response headers, which suits checks that do not need the body.
		/// </summary>
		Task<HttpHeaders> GetResponseHeaders(Uri URL, string? body = null);
	}
}
