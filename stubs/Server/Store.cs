// Stand-in of the app's backend: the in-memory state (customers, accounts, items, stores...) loaded
// at start from the seed file, and the sign-in check every authenticated call goes through.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.Logging;

namespace Server
{
	public class Store
	{
		readonly JsonObject _root;
		readonly ILogger _log;
		readonly IServer _server;
		int _sequence = 1000;

		public Store(string seedPath, ILogger<Store> log, IServer server)
		{
			_root = JsonNode.Parse(File.ReadAllText(seedPath), Api.NodeOptions).AsObject();
			_log = log;
			_server = server;
		}

		public JsonArray List(string name) => _root.Arr(name);
		public JsonObject Section(string name) => _root.Child(name);
		public int Next() => ++_sequence;
		public static string NewId() => Guid.NewGuid().ToString();

		public JsonObject Find(string list, string key, string value) =>
			List(list).OfType<JsonObject>().FirstOrDefault(o => o.Str(key).Is(value));

		public JsonObject Customer(Guid id) => Find("Customers", "CustomerId", id.ToString());
		public JsonObject CustomerByEmail(string email) => email == null ? null : Find("Customers", "EmailAddress", email.Trim());
		public JsonObject Account(Guid id) => Find("Accounts", "AccountId", id.ToString());
		public JsonObject[] Accounts(JsonObject customer) =>
			List("Accounts").OfType<JsonObject>().Where(a => a.Guid("CustomerId") == customer.Guid("CustomerId")).ToArray();

		/// <summary>Checks "ClientPortal base64(email:password)" against the stored user.</summary>
		public JsonObject Authenticate(string header)
		{
			const string scheme = "ClientPortal ";
			string email = null, password = null;
			if (header != null && header.StartsWith(scheme, StringComparison.Ordinal))
			{
				try
				{
					var pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(scheme.Length).Trim()));
					var colon = pair.IndexOf(':');
					if (colon > 0)
					{
						email = pair.Substring(0, colon);
						password = pair.Substring(colon + 1);
					}
				}
				catch (FormatException)
				{
				}
			}
			var customer = CustomerByEmail(email);
			if (customer == null || customer.Str("Password") == null || customer.Str("Password") != password)
				throw new ApiError(Codes.AuthorizationFailed, "Authorization failed.", 401);
			if (!customer.Bool("EmailVerified"))
				throw new ApiError(Codes.EmailNotVerified, "The e-mail address is not verified.", 401);
			return customer;
		}

		/// <summary>A full link to this server at the address it listens on (e.g. http://127.0.0.1:5080/verify?token=...).</summary>
		public string Link(string pathAndQuery) => _server.Features.Get<IServerAddressesFeature>().Addresses.First().TrimEnd('/') + pathAndQuery;

		/// <summary>Mail goes to the log: this is where a verification or reset link is read.</summary>
		public void SendMail(string to, string subject, string body)
		{
			List("Outbox").Add(new JsonObject { ["To"] = to, ["Subject"] = subject, ["Body"] = body, ["Sent"] = DateTime.UtcNow });
			_log.LogInformation("Mail to {To}: {Subject}: {Body}", to, subject, body);
		}
	}
}
