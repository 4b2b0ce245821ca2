/*
 * Unit tests for the infrastructure layer that swap the network session for a recording double
 * held in the shared static IoC container, then check the URLs, headers, bodies and envelope
 * decoding that repositories produce. xUnit builds a new instance per test, so the constructor
 * runs before each one, resets the container, registers config and the recording session, and
 * restores the default reply. Tests run a repository call, then inspect RecordingSession.Last for
 * the request it built. The collection attribute keeps these tests from running in parallel with
 * other classes in the same named collection, which share the static container.
 */
using System;
using System.Threading.Tasks;
using Config;
using Infrastructure.DTOs;
using Infrastructure.Enums;
using Infrastructure.Network;
using Infrastructure.Network.Interfaces;
using Infrastructure.Repositories;
using Mobile.Shared.VelsaVio.IoC;
using Newtonsoft.Json;
using Unity;
using VelsaVio.Interfaces;
using Xunit;

namespace Infrastructure.Tests
{
    [Collection("IocContainer")]
    public class InfrastructureTests
    {
        public InfrastructureTests()
        {
            // Dispose first so registrations left by an earlier test do not carry over; the next
            // GetContainer call returns a new, empty container.
            IocContainer.Dispose();
            IocContainer.GetContainer().RegisterInstance<IAppConfig>(new AppConfig());
            // RegisterType rather than an instance means each resolve builds a new
            // RecordingSession, whose constructor makes it Last.
            IocContainer.GetContainer().RegisterType<INetworkSession, RecordingSession>();
            // ReplyJson is static, so a reply set by an earlier test would otherwise still be in
            // effect.
            RecordingSession.ReplyJson = "{\"Success\":true}";
        }

        [Fact]
        public void EmbeddedConfigPointsEveryEnvironmentAtTheLocalServer()
        {
            var config = new AppConfig();
            // The repository tests below expect URLs built on this client portal base.
            Assert.Equal("http://127.0.0.1:5080/cp/", config.ClientPortalEnvironmentURL);
            Assert.Equal("http://127.0.0.1:5080/lrom/", config.LROMEnvironmentURL);
            Assert.Equal("http://127.0.0.1:5080/shared/Log/Events", config.LoggingEndpoint);
        }

        [Theory]
        [InlineData(null, null)]
        [InlineData(0, null)]
        [InlineData(2007, ApiExceptionCode.ClientPortalEmailNotVerified)]
        [InlineData(9999, (ApiExceptionCode) 9999)]
        public void GetApiExceptionCodeFromApi_NoCodeIsNull_OtherCodesAreCast(int? code, ApiExceptionCode? expected)
        {
            // Both null and 0 map to null; any other number is cast as is, even one that names no
            // enum member, such as 9999.
            Assert.Equal(expected, new AccountRepository().GetApiExceptionCodeFromApi(code));
        }

        [Theory]
        [InlineData("{\"Success\":true,\"Data\":\"x\"}", ApiExceptionCode.Success)]
        [InlineData("{\"Success\":false,\"ErrorCode\":2019}", ApiExceptionCode.ClientPortalUserAlreadyExists)]
        [InlineData("{\"Success\":false,\"ErrorCode\":123456}", ApiExceptionCode.Error)]
        public void BaseResponse_ReadsTheEnvelopeErrorCode(string json, ApiExceptionCode expected)
        {
            // Unlike the cast above, an unknown envelope code such as 123456 becomes Error, while
            // true Success gives Success whatever Data holds.
            Assert.Equal(expected, JsonConvert.DeserializeObject<BaseResponse<string>>(json).ResponseCode);
        }

        [Fact]
        public async Task Authenticate_PostsTheCredentialsWithoutAuthHeader()
        {
            RecordingSession.ReplyJson = "{\"Success\":true,\"Data\":\"3f2504e0-4f89-11d3-9a0c-0305e82c3301\"}";
            var request = new AuthenticationDto {Username = "a@b.c", Password = "pw"};

            var response = await IocContainer.GetContainer().Resolve<UserRepository>().Authenticate(request);

            var session = RecordingSession.Last;
            Assert.Equal(NetworkingMethod.POST, session.Method);
            Assert.Equal("http://127.0.0.1:5080/cp/user/Authenticate", session.Url.ToString());
            Assert.Same(request, session.Body);
            // An empty header dictionary shows that Authenticate sends no Authorization header at
            // all.
            Assert.Empty(session.Headers);
            Assert.Equal("3f2504e0-4f89-11d3-9a0c-0305e82c3301", response.Data);
        }

        [Fact]
        public async Task GetCustomer_SendsThePortalAuthHeader()
        {
            await IocContainer.GetContainer().Resolve<Shared.Infrastructure.Repositories.OnboardingRepository>().GetCustomer("c1", "dG9rZW4=");

            var session = RecordingSession.Last;
            // The raw token argument is sent prefixed with the "ClientPortal " scheme.
            Assert.Equal("ClientPortal dG9rZW4=", session.Headers["Authorization"]);
            Assert.Equal("http://127.0.0.1:5080/cp/customer/GetCustomer?customerId=c1", session.Url.ToString());
        }

        [Theory]
        [InlineData("{\"Success\":true}", true)]
        [InlineData("{\"Success\":false,\"ErrorCode\":1}", false)]
        public async Task AddNote_EmptyReplyReadsAsTheSuccessFlag(string json, bool expected)
        {
            RecordingSession.ReplyJson = json;

            var response = await new AccountRepository().AddNote(Guid.NewGuid(), new AddNoteRequestDto {Message = "hi"}, "t");

            // The reply carries no Data, so the bool here comes from the envelope's Success flag:
            // true gives true, and false with code 1 gives false.
            Assert.Equal(expected, response.Data);
        }

        [Fact]
        public void IocContainer_DisposeStartsAFreshContainer()
        {
            var before = IocContainer.GetContainer();
            IocContainer.Dispose();
            Assert.NotSame(before, IocContainer.GetContainer());
            // The new container has none of the constructor's registrations.
            Assert.False(IocContainer.GetContainer().IsRegistered<IAppConfig>());
        }
    }
}
