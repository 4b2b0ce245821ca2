// Stand-in of the backend's Bluetooth module gateway: the TCP server the module asks the app to
// connect to (connectToGateway host, port). The app writes each request the module gives it as it
// is, and hands each read back to the module as that request's response; the module sends its next
// request only once the last is answered. Requests are UTF-8 text: CONFIG serial (the module names
// itself: the account whose Bluetooth unit it is), BUNDLE data (the module's stored data, kept on
// that account, whose last sync date moves on), LOCKOUT serial (the lockout date the module is to
// hold, given when the account's lockout can be set remotely). A request that can't be served is
// answered "ERROR reason". Start: with the server (Program.Main) on 127.0.0.1 at the Gateway:Port setting.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Server
{
	public static class Gateway
	{
		const int BluetoothUnit = 12;

		/// <summary>Listens on 127.0.0.1 at <paramref name="port"/> (else the Gateway:Port setting; 0 is a free port) until the server stops.</summary>
		public static TcpListener Start(WebApplication app, int? port = null)
		{
			var listener = new TcpListener(IPAddress.Loopback, port ?? int.Parse(app.Configuration["Gateway:Port"] ?? "0"));
			listener.Start();
			app.Lifetime.ApplicationStopping.Register(listener.Stop);
			var log = app.Services.GetRequiredService<ILoggerFactory>().CreateLogger("Server.Gateway");
			log.LogInformation("Module gateway on {Endpoint}", listener.LocalEndpoint);
			_ = Accept(listener, app.Services.GetRequiredService<Store>(), log);
			return listener;
		}

		static async Task Accept(TcpListener listener, Store store, ILogger log)
		{
			while (true)
			{
				TcpClient client;
				try
				{
					client = await listener.AcceptTcpClientAsync();
				}
				catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
				{
					return;
				}
				_ = Serve(client, store, log);
			}
		}

		static async Task Serve(TcpClient client, Store store, ILogger log)
		{
			using (client)
			{
				var stream = client.GetStream();
				var buffer = new byte[4096];
				JsonObject account = null;
				try
				{
					int read;
					while ((read = await stream.ReadAsync(buffer)) > 0)
					{
						var request = Encoding.UTF8.GetString(buffer, 0, read);
						string response;
						lock (store)
							response = Answer(store, request, ref account);
						log.LogInformation("Module {Request}: {Response}", request, response);
						await stream.WriteAsync(Encoding.UTF8.GetBytes(response));
					}
				}
				catch (IOException)
				{
				}
			}
		}

		static string Answer(Store store, string request, ref JsonObject account)
		{
			var parts = request.Split(' ', 2);
			var data = parts.Length > 1 ? parts[1] : "";
			if (parts[0] != "BUNDLE")
				account = Module(store, data);
			if (account == null)
				return "ERROR Unknown module";
			switch (parts[0])
			{
				case "CONFIG":
					return "CONFIG " + account.Str("AccountId");
				case "BUNDLE":
					account.Arr("ModuleBundles").Add(data);
					account["BtmLastSyncDate"] = DateTime.UtcNow;
					return "OK";
				case "LOCKOUT":
					return AccountEndpoints.LockoutDateCanBeAdvancedRemotely(account)
						? "LOCKOUT " + account.Str("LockoutDate") : "ERROR The lockout date can't be set remotely";
				default:
					return "ERROR Unknown request";
			}
		}

		/// <summary>The account whose Bluetooth unit has that serial number.</summary>
		static JsonObject Module(Store store, string serial) =>
			store.List("Accounts").OfType<JsonObject>().FirstOrDefault(a => a["Units"] is JsonArray units &&
				units.Any(u => u["Unit"].Int("UnitType") == BluetoothUnit && u["Unit"].Str("SerialNumber").Is(serial)));
	}
}
