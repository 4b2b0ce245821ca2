// Stand-in of the app's backend: users — sign-in, registration, e-mail verification, passwords,
// app version, device registration, diagnostics and the LROM user look-ups.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Routing;

namespace Server
{
	public static class UserEndpoints
	{
		public static void Map(IEndpointRouteBuilder cp, IEndpointRouteBuilder lrom, IEndpointRouteBuilder shared)
		{
			cp.Post("user/Authenticate", c =>
			{
				var customer = c.Store.CustomerByEmail(c.Obj.Str("Username"));
				if (customer == null || customer.Str("Password") == null || customer.Str("Password") != c.Obj.Str("Password"))
					throw new ApiError(Codes.UserNotFound, "The e-mail address or password is wrong.", 401);
				if (!customer.Bool("EmailVerified"))
					throw new ApiError(Codes.EmailNotVerified, "The e-mail address is not verified.");
				return customer.Str("CustomerId");
			}, auth: false);

			cp.Get("user/GetUser", c =>
			{
				var customer = c.OwnCustomer(c.Q("customerId"));
				return new JsonObject
				{
					["ID"] = customer.Str("UserId"),
					["Email"] = customer.Str("EmailAddress"),
					["VerifiedEmail"] = customer.Bool("EmailVerified") ? customer.Str("EmailAddress") : null,
					["UnverifiedEmail"] = customer.Bool("EmailVerified") ? null : customer.Str("EmailAddress"),
					["DiagnosticLoggingEnabled"] = customer.Bool("DiagnosticLoggingEnabled"),
					["StoreEnabled"] = customer.Bool("StoreEnabled"),
				};
			});

			// Registration from an invitation: the token names a customer who has no user yet.
			cp.Post("user/Register", c => AddUser(c.Store, c.Store.Find("Customers", "RegistrationToken", c.Obj.Str("Token") ?? "-")
				?? throw new ApiError(Codes.TokenNotFound, "The registration link is not valid."), c.Obj), auth: false);
			cp.Post("user/RegisterNewCustomer", c => Register(c.Store, c.Obj), auth: false);

			cp.Post("user/RegisterExistingCustomerWithDevice", c =>
			{
				var serial = c.Obj.Str("DeviceSerialNumber");
				var account = c.Store.List("Accounts").OfType<JsonObject>().FirstOrDefault(a => serial != null && a.Str("DeviceSerialNumber").Is(serial));
				if (account == null)
					throw new ApiError(Codes.CustomerNotFound, "No customer has this device.");
				return AddUser(c.Store, c.Store.Customer(account.Guid("CustomerId")), c.Obj);
			}, auth: false);

			cp.Post("user/RegisterExistingCustomerWithoutDevice", c =>
			{
				var b = c.Obj;
				var matches = c.Store.List("Customers").OfType<JsonObject>().Where(x =>
					x.Str("FirstName").Is(b.Str("FirstName")) && x.Str("LastName").Is(b.Str("LastName")) &&
					x.Date("DateOfBirth")?.Date == b.Date("DateOfBirth")?.Date &&
					x["PhysicalAddress"].Str("ZipCode").Is(b.Str("ZipPostalCode"))).ToList();
				if (matches.Count == 0)
					throw new ApiError(Codes.SearchNoCustomers, "No customer matches these details.");
				if (matches.Count > 1)
					throw new ApiError(Codes.SearchMoreThanOneCustomer, "More than one customer matches these details.");
				return AddUser(c.Store, matches[0], b);
			}, auth: false);

			cp.Post("user/ResendVerificationEmail", c =>
			{
				var customer = c.Store.CustomerByEmail(c.Opt("email")) ?? c.Store.Find("Customers", "VerifyToken", c.Opt("token") ?? "-");
				if (customer == null)
					throw new ApiError(Codes.EmailNotFound, "No user has this e-mail address.");
				SendVerification(c.Store, customer);
				return null;
			}, auth: false);

			cp.Post("user/VerifyEmail", c =>
			{
				var customer = c.Store.Find("Customers", "VerifyToken", c.Q("token"));
				if (customer == null)
					throw new ApiError(Codes.TokenNotFound, "The verification link is not valid.");
				if (customer.Date("VerifyTokenExpires") < DateTimeOffset.UtcNow)
					throw new ApiError(Codes.TokenExpired, "The verification link has expired.");
				customer["EmailVerified"] = true;
				customer.Remove("VerifyToken");
				return true;
			}, auth: false);

			// A temporary password is mailed; it signs in, and ResetPassword or ChangePassword replaces it.
			cp.Post("user/ForgotPassword", c =>
			{
				var customer = c.Store.CustomerByEmail(c.Q("email"));
				if (customer == null || customer.Str("Password") == null)
					throw new ApiError(Codes.EmailNotFound, "No user has this e-mail address.");
				customer["Password"] = "Tmp" + Guid.NewGuid().ToString("N").Substring(0, 8) + "1";
				c.Store.SendMail(customer.Str("EmailAddress"), "Your temporary password", customer.Str("Password"));
				return null;
			}, auth: false);

			cp.Post("user/ResetPassword", c =>
			{
				var b = c.Obj;
				var customer = c.Store.CustomerByEmail(b.Str("Email"));
				if (customer == null || customer.Str("Password") != b.Str("CurrentPassword"))
					throw new ApiError(Codes.UpdatePasswordFailure, "The password could not be reset.");
				SetPassword(customer, b.Str("NewPassword"));
				return true;
			}, auth: false);

			cp.Put("user/ChangePassword", c =>
			{
				var b = c.Obj;
				if (!c.Customer.Str("EmailAddress").Is(b.Str("Email")))
					throw new ApiError(Codes.EmailMismatch, "The e-mail address is not the signed-in user's.");
				if (c.Customer.Str("Password") != b.Str("CurrentPassword") || b.Str("NewPassword") == b.Str("CurrentPassword"))
					throw new ApiError(Codes.UpdatePasswordFailure, "The password could not be changed.");
				SetPassword(c.Customer, b.Str("NewPassword"));
				return true;
			});

			cp.Get("user/CheckAppVersion", c =>
			{
				var minimum = c.Store.Section("AppVersion").Str("MinimumBuild") ?? "0";
				var build = c.Opt("build") ?? "0";
				var required = long.TryParse(build, out var b) && long.TryParse(minimum, out var m) ? b < m
					: Version.TryParse(build, out var bv) && Version.TryParse(minimum, out var mv) && bv < mv;
				return new JsonObject { ["Required"] = required };
			}, auth: false);

			cp.Post("user/UpdateUserDevice", UpdateUserDevice);
			cp.Post("Notifications/UpdateUserDevice", UpdateUserDevice);
			lrom.Post("Notifications/UpdateUserDevice", UpdateUserDevice);

			shared.Post("Log/Events", c =>
			{
				var submission = c.Obj.Copy();
				var reference = "SUP-" + c.Store.Next();
				submission["ReferenceCode"] = reference;
				submission["Received"] = DateTime.UtcNow;
				c.Store.List("DiagnosticSubmissions").Add(submission);
				return reference;
			});

			shared.Post("customer/CaptureLoginInformation", c =>
			{
				var login = c.Obj.Copy();
				login["CustomerId"] = c.Customer.Str("CustomerId");
				c.Store.List("Logins").Add(login);
				return null;
			});

			// The LROM user look-ups; the controller name is not fixed by the app's code.
			lrom.Get("{lromController}/GetLROMVehicleProgramId", c =>
			{
				var customer = c.OwnCustomer(c.Q("customerId"));
				var account = c.Store.Accounts(customer).FirstOrDefault(a => a.Int("DeviceType") == AppEnums.LROM && a.Bool("Active"));
				return account?.Str("AccountId") ?? "";
			});
			lrom.Get("{lromController}/GetLROMTestConfig", c => new JsonObject { ["ShowNextTest"] = c.Account("vehicleProgramId").Bool("ShowNextTest") });
			lrom.Get("{lromController}/GetLROMS3Info", c => c.Store.Section("S3Info").Copy());
		}

		static object UpdateUserDevice(Call c)
		{
			var device = c.Obj.Copy();
			device["CustomerId"] = c.Customer.Str("CustomerId");
			device["Updated"] = DateTime.UtcNow;
			var devices = c.Customer.Arr("Devices");
			var old = devices.OfType<JsonObject>().FirstOrDefault(d => d.Str("PushId") == device.Str("PushId") && d.Str("DeviceName") == device.Str("DeviceName"));
			if (old != null)
				devices.Remove(old);
			devices.Add(device);
			return true;
		}

		static object Register(Store store, JsonObject b)
		{
			if (string.IsNullOrWhiteSpace(b.Str("Email")) || string.IsNullOrEmpty(b.Str("Password")))
				throw new ApiError(Codes.BadParameters, "E-mail and password are required.");
			if (store.CustomerByEmail(b.Str("Email")) != null)
				throw new ApiError(Codes.UserAlreadyExists, "A user with this e-mail address already exists.");
			var customer = new JsonObject
			{
				["CustomerId"] = Store.NewId(),
				["FirstName"] = b.Str("FirstName"),
				["LastName"] = b.Str("LastName"),
				["Gender"] = b.Str("Gender"),
				["DateOfBirth"] = b.Str("DateOfBirth"),
				["Phone"] = b.Str("Phone"),
				["CellPhone"] = b.Str("CellPhone"),
				["PhysicalAddress"] = b["PhysicalAddress"]?.DeepClone(),
				["MailAddress"] = b["MailAddress"]?.DeepClone(),
				["LanguageCode"] = "en",
				["Company"] = store.Section("Defaults").Str("Company"),
			};
			store.List("Customers").Add(customer);
			return AddUser(store, customer, b);
		}

		/// <summary>Gives a customer a user (e-mail and password), unverified until the link comes back.</summary>
		static object AddUser(Store store, JsonObject customer, JsonObject b)
		{
			if (customer.Str("Password") != null)
				throw new ApiError(Codes.UserAlreadyExists, "This customer already has a user.");
			var other = store.CustomerByEmail(b.Str("Email"));
			if (other != null && other != customer)
				throw new ApiError(Codes.UserAlreadyExists, "A user with this e-mail address already exists.");
			if (string.IsNullOrWhiteSpace(b.Str("Email")) || string.IsNullOrEmpty(b.Str("Password")))
				throw new ApiError(Codes.BadParameters, "E-mail and password are required.");
			customer["EmailAddress"] = b.Str("Email").Trim();
			customer["Password"] = b.Str("Password");
			customer["UserId"] = Store.NewId();
			customer["EmailVerified"] = false;
			SendVerification(store, customer);
			return customer.Str("CustomerId");
		}

		static void SendVerification(Store store, JsonObject customer)
		{
			customer["VerifyToken"] = Guid.NewGuid().ToString("N");
			customer["VerifyTokenExpires"] = DateTimeOffset.UtcNow.AddDays(1);
			store.SendMail(customer.Str("EmailAddress"), "Verify your e-mail address", store.Link("/verify?token=" + customer.Str("VerifyToken")));
		}

		static void SetPassword(JsonObject customer, string password)
		{
			if (string.IsNullOrEmpty(password))
				throw new ApiError(Codes.UpdatePasswordFailure, "The new password is empty.");
			customer["Password"] = password;
		}
	}

	/// <summary>Values of the app's DeviceType and PurchaseType enums the server acts on.</summary>
	public static class AppEnums
	{
		public const int IID = 1, INHOM = 2, LROM = 3, BARE = 4, SMI = 6;
		public const int TimeExtension = 1, UnlockCode = 2, PartialBalance = 3, FullBalance = 4, Deposit = 5,
			UpfrontPayment = 6, PhysicalItem = 7, ViolationLockoutReset = 8, Daytimelights = 9;
	}
}
