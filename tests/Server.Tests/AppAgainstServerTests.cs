/*
 * Integration tests that drive the app's own services, resolved from the container ServerFixture
 * fills, over HTTP against a server started in-process. Each test signs in first, which stores a
 * token in the static ServiceBase.authHeader that later service calls use. The fixed GUIDs refer
 * to records the server is seeded with. The server and its state are shared by the whole class, so
 * assertions are made relative to values read during the same test.
 */
using System;
using System.Threading.Tasks;
using Domain.Services;
using Infrastructure.DTOs;
using Infrastructure.Enums;
using Mobile.Shared.Domain.Services;
using Mobile.Shared.VelsaVio.IoC;
using Unity;
using Xunit;

namespace Server.Tests
{
	/// <summary>The app's own services, from its IoC container, against the stand-in server.</summary>
	public class AppAgainstServerTests : IClassFixture<ServerFixture>
	{
		const string Email = "alex.driver@example.com", Password = "Passw0rd!";
		static readonly Guid Alex = Guid.Parse("a1000000-0000-0000-0000-000000000001");
		static readonly Guid Interlock = Guid.Parse("b1000000-0000-0000-0000-000000000001");
		static readonly Guid PartialBalance = Guid.Parse("c0000000-0000-0000-0000-000000000002");
		static readonly Guid Visa = Guid.Parse("9a000000-0000-0000-0000-000000000001"), DecliningCard = Guid.Parse("9a000000-0000-0000-0000-000000000002");

		/// <summary>
		/// The parameter is unused; taking it makes xUnit start the shared fixture before any test.
		/// </summary>
		public AppAgainstServerTests(ServerFixture server) { }

		static T Resolve<T>() => IocContainer.GetContainer().Resolve<T>();

		/// <summary>
		/// Whatever Data the token call returns is stored, even for a wrong password; the refusal
		/// test relies on later calls then failing.
		/// </summary>
		static void SignIn(string password = Password) => ServiceBase.authHeader = Resolve<AccountService>().GenerateAuthToken(Email, password).Data;

		[Fact]
		public async Task AddedNoteIsListed()
		{
			SignIn();
			var accounts = Resolve<AccountService>();
			// A unique message keeps a note added by an earlier run from satisfying the Contains
			// check.
			var message = "Note " + Guid.NewGuid();

			var added = await accounts.AddNote(Alex, message);
			var notes = await accounts.GetNotes(Alex, 0, 10);

			Assert.True(added.Data);
			Assert.Contains(notes.Data.Notes, n => n.Message == message);
		}

		[Fact]
		public async Task PaymentLowersTheBalanceAndADeclinedCardDoesNot()
		{
			SignIn();
			var payments = Resolve<PaymentService>();
			var item = new[] { new PurchaseItemBaseDto { PurchaseItemId = PartialBalance, Price = 20m } };
			// The balance is read first because earlier tests may already have changed it; with
			// 100 before, the expected result is 80.
			var before = (await payments.GetAccountBalance(Interlock)).Data;

			// The declined purchase runs first, so the final balance shows that only the
			// successful one was charged.
			var declined = await payments.PurchaseItems(Alex, Interlock, item, DecliningCard, null);
			var paid = await payments.PurchaseItems(Alex, Interlock, item, Visa, null);

			Assert.Equal(ApiExceptionCode.PaymentDeclined, declined.ApiResponseCode);
			Assert.NotNull(paid.Data);
			Assert.Equal(before - 20m, (await payments.GetAccountBalance(Interlock)).Data);
		}

		[Fact]
		public async Task CallsWithAWrongPasswordAreRefused()
		{
			SignIn("wrong");

			var balance = await Resolve<PaymentService>().GetAccountBalance(Interlock);

			Assert.Equal(ApiExceptionCode.AuthorizationFailed, balance.ApiResponseCode);
		}
	}
}
