using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Android.Headless;
using JavaSdks.Devices;
using Xamarin.Essentials;
using Xunit;

namespace EndToEnd.Tests
{
	/// <summary>The Bluetooth module sync wizard from the dashboard's account cell, with the server's module gateway on a free port.</summary>
	public class ModuleTests : IDisposable
	{
		static readonly Guid Honda = new Guid("b1000000-0000-0000-0000-000000000001");
		Phone _phone;

		/// <summary>The seed customer on the dashboard; the Honda (an interlock vehicle) has the simulated module as its Bluetooth unit.</summary>
		void SignIn()
		{
			_phone = new Phone();
			// Each test's module still holds its bundles, as one not yet synced does.
			var module = BluetoothModuleApi.Devices.OfType<ModuleDevice>().Single();
			BluetoothModuleApi.Devices[BluetoothModuleApi.Devices.IndexOf(module)] = new ModuleDevice(module.DeviceId, module.SerialNumber);
			BluetoothModuleApi.GatewayPort = ((IPEndPoint)Server.Gateway.Start(_phone.Server, 0).LocalEndpoint).Port;
			_phone.SignIn();
		}

		public void Dispose() => _phone?.Dispose();

		/// <summary>Opens the wizard (from the card's button unless another is given), is in the vehicle with the engine on, and accepts the agreement.</summary>
		void StartSync(string button = "bareConfigInstallDevice_Button")
		{
			_phone.Do("tap " + button);
			Phone.WaitFor("WizardActivity");
			_phone.Do("tap continue_button");
			// A second tap within the app's rapid-click lockout (1.5 s) is ignored, so the user takes that long.
			Device.Pump(1500);
			_phone.Do("tap continue_button");
			Phone.WaitForDialog("Bluetooth module agreement");
			_phone.Do("dialog I agree");
		}

		static void WaitForText(string id, string text)
		{
			for (var waited = 0; Phone.Text(id) != text && waited < 15000; waited += 100)
				Device.Pump(100);
			Assert.Equal(text, Phone.Text(id));
		}

		[Fact]
		public void SyncHandsTheModulesBundlesToTheServerAndTheServersLockoutDateToTheModule()
		{
			SignIn();
			StartSync();
			WaitForText("tvP2", "BLE sync successful");

			var account = _phone.Store.Account(Honda);
			Assert.Equal(new[] { "bundle 1", "bundle 2" }, account["ModuleBundles"].AsArray().Select(b => (string)b));
			var module = BluetoothModuleApi.Devices.OfType<ModuleDevice>().Single();
			Assert.Equal((string)account["LockoutDate"], module.LockoutDate);
			_phone.Do("tap continue_button");
			Phone.WaitFor("DashboardActivity");
		}

		[Fact]
		public void SyncOfferedOnThePaymentConfirmationOfATimeExtensionHandsTheBundlesToTheServer()
		{
			SignIn();
			_phone.Do("tap dashboard_account_item_make_payment_button");
			Phone.WaitFor("MakePaymentActivity");
			_phone.Do("item time_extension_options_recycler_view 1");
			_phone.Do("tap review_order_details_button");
			Phone.WaitFor("PaymentReviewActivity");
			_phone.Do("tap PaymentReviewFragment_CompletePaymentButton");
			Phone.WaitFor("PaymentConfirmationActivity");
			StartSync("next_steps_action_button");
			WaitForText("tvP2", "BLE sync successful");

			// The module takes the lockout date the extension moved.
			var account = _phone.Store.Account(Honda);
			Assert.Equal(2, account["ModuleBundles"].AsArray().Count);
			Assert.Equal(Server.Api.Date(account, "LockoutDate"), DateTimeOffset.Parse(BluetoothModuleApi.Devices.OfType<ModuleDevice>().Single().LockoutDate));
		}

		[Fact]
		public void ModuleNotInRangeAsksToTryAgainOrCancelToTheDashboard()
		{
			SignIn();
			var inRange = BluetoothModuleApi.Devices.ToList();
			BluetoothModuleApi.Devices.Clear();
			try
			{
				StartSync();
				Phone.WaitForDialog("Connection timed out");
				_phone.Do("dialog Cancel");
				Phone.WaitFor("DashboardActivity");
			}
			finally
			{
				BluetoothModuleApi.Devices.AddRange(inRange);
			}
		}

		[Fact]
		public void NetworkLostMidTransferEndsTheSyncAsFailed()
		{
			SignIn();
			// A gateway that takes the requests and never answers keeps the transfer open.
			var silent = new TcpListener(IPAddress.Loopback, 0);
			silent.Start();
			BluetoothModuleApi.GatewayPort = ((IPEndPoint)silent.LocalEndpoint).Port;
			try
			{
				StartSync();
				WaitForText("tvP2", "Uploading...");
				Connectivity.SetNetworkAccess(NetworkAccess.None);
				WaitForText("tvP2", "Sync failed");
			}
			finally
			{
				Connectivity.SetNetworkAccess(null);
				silent.Stop();
			}
		}
	}
}
