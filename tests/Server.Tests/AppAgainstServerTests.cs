using System;
using System.Threading.Tasks;
using Config;
using Domain.Network;
using Infrastructure.DTOs;
using Infrastructure.Enums;
using Infrastructure.Network.Interfaces;
using Infrastructure.Repositories;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using Unity;
using Unity.Injection;
using VelsaVio.Interfaces;
using Xunit;

namespace Server.Tests
{
	/// <summary>The app's own repositories and HTTP session, from its IoC container, against the server.</summary>
	public class AppAgainstServerTests : IClassFixture<ServerFixture>
	{
		const string Email = "alex.driver@example.com", Password = "Passw0rd!";
		static readonly Guid Alex = Guid.Parse("a1000000-0000-0000-0000-000000000001");
		static readonly Guid Interlock = Guid.Parse("b1000000-0000-0000-0000-000000000001");
		static readonly Guid PartialBalance = Guid.Parse("c0000000-0000-0000-0000-000000000002");
		static readonly string Visa = "9a000000-0000-0000-0000-000000000001", DecliningCard = "9a000000-0000-0000-0000-000000000002";
		static readonly string Token = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(Email + ":" + Password));

		public AppAgainstServerTests(ServerFixture server)
		{
			// The embedded config.us.json names the server's paths; only the port is this test's own.
			AppConfig.clientPortalConfig.BaseApiUrl = server.BaseUrl;
			// Registered as IocBootstrapper (006) and LifecycleService (008) register them; the HUD is Android's.
			var container = IocContainer.GetContainer();
			container.RegisterInstance<IAppConfig>(new AppConfig());
			container.RegisterType<INetworkSession, DomainNetworkSession>(new InjectionConstructor(AppConfig.clientPortalConfig.ApiKey, new InjectionParameter<IFenverexHudService>(null)));
		}

		static T Resolve<T>() => IocContainer.GetContainer().Resolve<T>();

		[Fact]
		public async Task SignInGivesTheCustomerOrTheServersRefusal()
		{
			var users = Resolve<UserRepository>();

			var signedIn = await users.Authenticate(new AuthenticationDto { Username = Email, Password = Password });
			var wrongPassword = await users.Authenticate(new AuthenticationDto { Username = Email, Password = "wrong" });
			var unverified = await users.Authenticate(new AuthenticationDto { Username = "sam.pending@example.com", Password = Password });

			Assert.Equal(Alex.ToString(), signedIn.Data);
			Assert.Equal(ApiExceptionCode.AuthorizationFailed, wrongPassword.ResponseCode);
			Assert.Equal(ApiExceptionCode.ClientPortalEmailNotVerified, unverified.ResponseCode);
		}

		[Fact]
		public async Task CallsNeedTheSignedInUsersCredentials()
		{
			var dashboard = Resolve<DashboardRepository>();
			var wrongToken = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(Email + ":wrong"));

			var mine = await dashboard.GetDashboardInfo(Alex, Token);
			var refused = await dashboard.GetDashboardInfo(Alex, wrongToken);

			Assert.Equal("Alex", mine.Data.FirstName);
			Assert.Equal(ApiExceptionCode.AuthorizationFailed, refused.ResponseCode);
		}

		[Fact]
		public async Task AddedNoteIsListed()
		{
			var accounts = Resolve<AccountRepository>();
			var message = "Note " + Guid.NewGuid();

			var added = await accounts.AddNote(Alex, new AddNoteRequestDto { Message = message }, Token);
			var notes = await accounts.GetNotes(Alex, 0, 10, Token);

			Assert.True(added.Data);
			Assert.Contains(notes.Data.Notes, n => n.Message == message);
		}

		[Fact]
		public async Task PaymentLowersTheBalanceAndADeclinedCardDoesNot()
		{
			var payments = Resolve<PaymentRepository>();
			PurchaseItemRequestDto Pay(string card) => new PurchaseItemRequestDto
			{
				VehicleProgramId = Interlock, PaymentProviderPaymentMethodId = card,
				PurchaseItemBases = new() { new PurchaseItemBaseDto { PurchaseItemId = PartialBalance, Price = 20m } },
			};
			var before = (await payments.GetAccountBalance(Interlock, Token)).Data;

			var declined = await payments.PurchaseItems(Pay(DecliningCard), Token);
			var paid = await payments.PurchaseItems(Pay(Visa), Token);

			Assert.Equal(ApiExceptionCode.PaymentDeclined, declined.ResponseCode);
			Assert.NotNull(paid.Data);
			Assert.Equal(before - 20m, (await payments.GetAccountBalance(Interlock, Token)).Data);
		}
	}
}
