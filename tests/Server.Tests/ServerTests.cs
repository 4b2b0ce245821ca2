using System;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Xunit;

namespace Server.Tests
{
	public class ServerTests : IClassFixture<ServerFixture>
	{
		readonly ServerFixture _server;
		readonly HttpClient _http = new HttpClient();

		public ServerTests(ServerFixture server) => _server = server;

		async Task<JsonElement> Call(HttpMethod method, string path, string body = null, string email = null, string password = null)
		{
			var request = new HttpRequestMessage(method, _server.BaseUrl + path);
			if (body != null)
				request.Content = new StringContent(body, Encoding.UTF8, "application/json");
			if (email != null)
				request.Headers.TryAddWithoutValidation("Authorization", "ClientPortal " + Convert.ToBase64String(Encoding.UTF8.GetBytes(email + ":" + password)));
			var response = await _http.SendAsync(request);
			return JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;
		}

		[Fact]
		public async Task SignInChecksThePasswordAndVerifiedEmail()
		{
			var ok = await Call(HttpMethod.Post, "cp/user/Authenticate", "{\"Username\":\"alex.driver@example.com\",\"Password\":\"Passw0rd!\"}");
			var wrong = await Call(HttpMethod.Post, "cp/user/Authenticate", "{\"Username\":\"alex.driver@example.com\",\"Password\":\"nope\"}");
			var unverified = await Call(HttpMethod.Post, "cp/user/Authenticate", "{\"Username\":\"sam.pending@example.com\",\"Password\":\"Passw0rd!\"}");

			Assert.Equal("a1000000-0000-0000-0000-000000000001", ok.GetProperty("Data").GetString());
			Assert.Equal(3, wrong.GetProperty("ErrorCode").GetInt32());
			Assert.Equal(2007, unverified.GetProperty("ErrorCode").GetInt32());
		}

		[Fact]
		public async Task CallsWithoutValidCredentialsAreRefused()
		{
			var reply = await Call(HttpMethod.Get, "cp//customer/GetNotes?id=a1000000-0000-0000-0000-000000000001&skip=0&take=5",
				email: "alex.driver@example.com", password: "wrong");

			Assert.False(reply.GetProperty("Success").GetBoolean());
			Assert.Equal(3, reply.GetProperty("ErrorCode").GetInt32());
		}
	}
}
