// Stand-in of the app's backend: customers and onboarding — profile, referrals, new accounts,
// stores, documents, appointments, reference images, training videos and onboarding steps.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Routing;

namespace Server
{
	public static class OnboardingEndpoints
	{
		/// <summary>Customer fields that are the server's own and not part of CustomerDto.</summary>
		static readonly string[] Private = { "Password", "VerifyToken", "VerifyTokenExpires", "RegistrationToken", "ReferenceImage",
			"Devices", "UserOnboarding", "Referral", "UserId", "EmailVerified", "DiagnosticLoggingEnabled", "StoreEnabled" };

		static readonly string[] UserSteps = { "CommunicationPrefsComplete", "LanguageSettingsComplete", "CustomerInformationComplete",
			"CustomerProfilePictureComplete", "CustomerReferralComplete" };

		internal static readonly string[] AccountSteps = { "DocumentsUploadComplete", "VideoViewingComplete", "ScheduleAppointmentComplete",
			"HasInstalled", "CustomerDetailsComplete", "UnitAssociationComplete" };

		static JsonObject Steps(JsonObject status, string[] steps)
		{
			var reply = new JsonObject();
			foreach (var step in steps)
				reply[step] = status.Bool(step);
			return reply;
		}

		/// <summary>Marks the steps the body sets true; steps once complete stay complete.</summary>
		static bool Complete(JsonObject status, JsonObject body, string[] steps)
		{
			foreach (var step in steps.Where(body.Bool))
				status[step] = true;
			return true;
		}

		static JsonObject StoreById(Store store, string id) => store.Find("Stores", "Id", id ?? "-");

		static double Miles(JsonNode a, JsonNode b)
		{
			double Rad(double d) => d * Math.PI / 180;
			double lat1 = (double)a.Dec("Latitude"), lat2 = (double)b.Dec("Latitude");
			var h = Math.Pow(Math.Sin(Rad(lat2 - lat1) / 2), 2) +
			        Math.Cos(Rad(lat1)) * Math.Cos(Rad(lat2)) * Math.Pow(Math.Sin(Rad((double)(b.Dec("Longitude") - a.Dec("Longitude"))) / 2), 2);
			return 2 * 3958.8 * Math.Asin(Math.Sqrt(h));
		}

		public static void Map(IEndpointRouteBuilder cp, IEndpointRouteBuilder lrom, IEndpointRouteBuilder shared)
		{
			cp.Get("customer/GetCustomer", c => c.OwnCustomer(c.Q("customerId")).Copy(Private));

			cp.Put("customer/UpdateCustomer", c =>
			{
				var b = c.Obj;
				var customer = c.OwnCustomer(b.Str("CustomerId"));
				foreach (var (key, value) in b.ToList())
				{
					if (value == null || key.Is("CustomerId") || key.Is("CanSendSMS") || key.Is("CanSendEmail") || key.Is("UpdatePermissions") ||
					    Private.Any(p => p.Is(key)))
						continue;
					if (key.Is("EmailAddress") && !value.ToString().Is(customer.Str("EmailAddress")))
					{
						if (c.Store.CustomerByEmail(value.ToString()) != null)
							throw new ApiError(2000, "The e-mail address is in use.");
						customer["EmailVerified"] = false;
						customer["VerifyToken"] = Guid.NewGuid().ToString("N");
						customer["VerifyTokenExpires"] = DateTimeOffset.UtcNow.AddDays(1);
						c.Store.SendMail(value.ToString(), "Verify your e-mail address", c.Store.Link("/verify?token=" + customer.Str("VerifyToken")));
					}
					customer[key.Is("EmployerPhoneNumber") ? "EmployerPhone" : key] = value.DeepClone();
				}
				// The profile shows the language by its key (LanguageOptionsData); the app sends only the code.
				if (b.Str("LanguageCode") is string code)
					customer["SpokenLanguage"] = code.Is("es") ? "Spanish" : code.Is("fr-CA") ? "CanadianFrench" : "English";
				// Customer-wide flags fill the subscriptions only when no per-type list came with them.
				if (b.Bool("UpdatePermissions") && b["CommunicationSubscription"] == null)
					foreach (var subscription in customer.Arr("CommunicationSubscription").OfType<JsonObject>())
					{
						subscription["CanSendSms"] = b.Bool("CanSendSMS");
						subscription["CanSendEmail"] = b.Bool("CanSendEmail");
					}
				return true;
			});

			cp.Post("referral/SetReferral", c =>
			{
				var customer = c.OwnCustomer(c.Obj.Str("CustomerId"));
				if (c.Store.Find("ReferralTypes", "Id", c.Obj.Str("ReferralTypeId") ?? "-") == null)
					throw new ApiError(Codes.BadParameters, "Unknown referral type.");
				var referral = c.Obj.Copy();
				referral["ReferralId"] ??= Store.NewId();
				customer["Referral"] = referral;
				return true;
			});
			cp.Get("referral/GetReferral", c => c.OwnCustomer(c.Q("customerId"))["Referral"]?.DeepClone());
			cp.Get("referral/GetReferralTypes", c => c.Store.List("ReferralTypes").OfType<JsonObject>().Select(t => t.Copy("Localized")).ToArray());
			cp.Get("referral/GetReferralTypesWithLocalizedFields", c =>
			{
				var language = c.OwnCustomer(c.Q("customerId")).Str("LanguageCode") ?? "en";
				return c.Store.List("ReferralTypes").OfType<JsonObject>().Select(t =>
				{
					var type = t.Copy("Localized");
					if (t["Localized"]?[language] is JsonObject localized)
						foreach (var (key, value) in localized)
							type[key] = value?.DeepClone();
					return type;
				}).ToArray();
			});

			cp.Post("vehicle/CreateDeviceInformation", c =>
			{
				var b = c.Obj;
				c.OwnCustomer(b.Str("CustomerId"));
				var reference = b.Int("ReferenceCodeId") == 0 ? null : c.Store.Find("ReferenceCodes", "Id", b.Str("ReferenceCodeId"));
				if (b.Int("ReferenceCodeId") != 0 && reference == null)
					throw new ApiError(Codes.BadParameters, "Unknown reference code.");
				var vehicle = b["Vehicle"] as JsonObject;
				var account = new JsonObject
				{
					["AccountId"] = Store.NewId(), ["CustomerId"] = c.Customer.Str("CustomerId"),
					["AccountName"] = vehicle == null || vehicle.Str("Make") == null ? "New account" : $"{vehicle.Str("Year")} {vehicle.Str("Make")} {vehicle.Str("Model")}".Trim(),
					["AccountType"] = 1, ["DeviceType"] = b.Int("TypeKey"), ["ReferenceCode"] = reference?.Str("Code") ?? b.Str("ReferenceCode"),
					["ReferenceCodeId"] = reference?.Int("Id"), ["StoreId"] = reference?.Str("StoreId"), ["Active"] = true, ["Installed"] = false,
					["Removed"] = false, ["CanMakePayment"] = true, ["AutoPayEligible"] = false,
					["AccountBalance"] = 0m, ["Year"] = vehicle?.Str("Year"), ["Make"] = vehicle?.Str("Make"), ["Model"] = vehicle?.Str("Model"),
					["Vehicle"] = vehicle?.DeepClone(), ["Condition"] = b["Condition"]?.DeepClone(), ["RequestedAuthority"] = b["RequestedAuthority"]?.DeepClone(),
				};
				c.Store.List("Accounts").Add(account);
				return account.Str("AccountId");
			});

			cp.Get("storelocations/GetVehicleProgramStores", c =>
			{
				var account = c.Account("vehicleProgramId");
				var fallback = StoreById(c.Store, c.Store.Section("Defaults").Str("StoreId"))
					?? throw new ApiError(Codes.NoDefaultStore, "There is no default store.");
				var own = StoreById(c.Store, account.Str("StoreId"));
				return new JsonObject
				{
					["Item1"] = own?.Copy() ?? new JsonObject { ["Id"] = Guid.Empty.ToString() },
					["Item2"] = fallback.Copy(),
				};
			});

			cp.Get("storelocations/GetStoresByZip", c =>
			{
				var origin = c.Store.List("Localities").OfType<JsonObject>().FirstOrDefault(l =>
					l.Str("PostalCode").Is(c.Q("zip")) && (c.Opt("countryIsoCode") == null || l.Str("CountryIsoCode").Is(c.Opt("countryIsoCode"))));
				if (origin == null)
					return Array.Empty<JsonObject>();
				var range = c.Opt("searchRangeInMiles") == null ? 5 : c.QInt("searchRangeInMiles");
				return c.Store.List("Stores").OfType<JsonObject>()
					.Where(s => c.Opt("company") == null || s.Str("Company") == null || s.Str("Company").Is(c.Opt("company")))
					.Select(s => (Store: s, Miles: Miles(origin, s))).Where(s => s.Miles <= range).OrderBy(s => s.Miles)
					.Select(s => s.Store.Copy()).ToArray();
			});

			cp.Post("sentryfile/UploadDocuments", c =>
			{
				var b = c.Obj;
				var customer = c.OwnCustomer(b.Str("CustomerId"));
				var files = new[] { "DocumentStatusRequired", "DocumentStatusOptional" }.SelectMany(k => (b[k] as JsonArray)?.OfType<JsonObject>() ?? Enumerable.Empty<JsonObject>()).ToList();
				if (files.Count == 0 || files.Any(f => (f["ContentList"] as JsonArray)?.Count is null or 0))
					throw new ApiError(Codes.DocumentUploadFailure, "A document has no content.");
				foreach (var f in files)
				{
					var id = c.Store.Next();
					c.Store.List("AcquiredDocuments").Add(new JsonObject
					{
						["DocumentId"] = id, ["CustomerId"] = customer.Str("CustomerId"), ["CustomerName"] = b.Str("CustomerName"),
						["AccountId"] = b.Str("VehicleProgramId"), ["StoreId"] = b.Str("StoreId"), ["StoreName"] = b.Str("StoreName"),
						["UserId"] = b.Str("UserId"), ["UserName"] = b.Str("UserName"), ["CreateBy"] = f.Str("SavedBy") ?? b.Str("UserName"),
						["Category"] = f.Str("DocumentType"), ["DocumentDescription"] = f.Str("Description") ?? f.Str("DisplayName"),
						["CreatedOn"] = DateTime.UtcNow, ["Verified"] = false, ["ClientSubmitted"] = b.Bool("ClientSubmitted"),
						["SourceApplication"] = b.Str("SourceApplication"), ["ContentList"] = f["ContentList"].DeepClone(),
					});
				}
				// The answer is the status list of the documents that failed: all were stored.
				return Array.Empty<string>();
			});

			cp.Get("sentryfile/GetAcquiredDocuments", c =>
			{
				var id = c.OwnCustomer(c.Q("customerId")).Str("CustomerId");
				var account = c.Opt("accountId");
				return c.Store.List("AcquiredDocuments").OfType<JsonObject>()
					.Where(d => d.Str("CustomerId").Is(id) && (account == null || d.Str("AccountId") == null || d.Str("AccountId").Is(account)))
					.Select(d => d.Copy("ContentList")).ToArray();
			});

			cp.Get("document/GetRequiredDocuments", c =>
			{
				c.OwnCustomer(c.Q("customerId"));
				string store = c.Opt("storeId"), service = c.Opt("serviceTypeId"), device = c.Opt("deviceTypeId");
				return c.Store.List("RequiredDocuments").OfType<JsonObject>().Where(d => d.Bool("active") &&
						(store == null || d.Str("storeId") == null || d.Str("storeId").Is(store)) &&
						(service == null || d.Str("serviceTypeId") == service) &&
						(device == null || d["DeviceTypes"] is not JsonArray types || types.Any(t => t.ToString() == device)))
					.Select(d => d.Copy("DeviceTypes")).ToArray();
			});

			cp.Post("appointment/CreateAppointmentInquiryRequest", c =>
			{
				var b = c.Obj;
				var account = c.Account(b.Guid("AccountId"));
				if (StoreById(c.Store, b.Str("StoreId")) == null)
					throw new ApiError(Codes.BadParameters, "Unknown store.");
				if (!string.IsNullOrEmpty(b.Str("PromoCode")) && c.Store.Find("PromoCodes", "Code", b.Str("PromoCode")) == null)
					throw new ApiError(Codes.InvalidPromoCode, "The promo code is not valid.");
				var appointment = b.Copy("PurchaseItemRequest");
				appointment["Id"] = "APT-" + c.Store.Next();
				if (b["PurchaseItemRequest"] is JsonObject purchase)
					appointment["Receipt"] = PaymentEndpoints.Purchase(c, purchase);
				account["StoreId"] = b.Str("StoreId");
				account.Arr("Appointments").Add(appointment);
				return appointment.Str("Id");
			});

			cp.Get("customer/HasCustomerReferenceImage", c => c.OwnCustomer(c.Q("customerId")).Str("ReferenceImage") != null);
			cp.Get("customer/GetCustomerReferenceImage", c =>
			{
				var image = c.OwnCustomer(c.Q("customerId")).Str("ReferenceImage");
				return image == null ? null : new JsonObject { ["Content"] = image };
			});
			cp.Post("customer/UploadCustomerReferenceImage", c =>
			{
				var customer = c.OwnCustomer(c.Opt("customerId") ?? (c.Body as JsonObject)?.Str("CustomerId"));
				var image = c.Body is JsonObject o ? o.Str("Content") ?? o.Str("Image") ?? o.Str("ImageAsString") : c.Body?.GetValue<string>();
				if (string.IsNullOrEmpty(image))
					throw new ApiError(Codes.BadParameters, "No image.");
				try
				{
					Convert.FromBase64String(image);
				}
				catch (FormatException)
				{
					throw new ApiError(Codes.BadParameters, "The image is not base64.");
				}
				customer["ReferenceImage"] = image;
				return true;
			});

			cp.Post("onboarding/SetTrainingVideoWatched", c =>
			{
				var account = c.Account(c.Obj.Guid("ProgramId"));
				var video = c.Obj.Str("VideoId");
				if (c.Store.Find("TrainingVideos", "Id", video ?? "-") == null)
					throw new ApiError(Codes.BadParameters, "Unknown video.");
				account.Child("WatchedVideos")[video] = c.Obj.Bool("Watched");
				return true;
			});

			cp.Get("onboarding/GetTrainingVideos", c =>
			{
				var account = c.Account("accountId");
				var videos = c.Store.List("TrainingVideos").OfType<JsonObject>().Where(v => v.Int("DeviceType") == account.Int("DeviceType")).ToList();
				var language = c.Opt("languageCode") ?? "en";
				var chosen = videos.Where(v => v.Str("LanguageCode").Is(language)).ToList();
				return (chosen.Count > 0 ? chosen : videos.Where(v => v.Str("LanguageCode").Is("en"))).Select(v =>
				{
					var video = v.Copy("DeviceType", "LanguageCode");
					video["Watched"] = account["WatchedVideos"]?.AsObject().Bool(v.Str("Id")) == true;
					video["ProgramId"] = account.Str("AccountId");
					return video;
				}).ToArray();
			});

			cp.Get("onboarding/GetAccountOnboardingStatus", c =>
			{
				var account = c.Account("vehicleProgramId");
				var status = Steps(account.Child("Onboarding"), AccountSteps);
				status["HasInstalled"] = account.Bool("Installed");
				return status;
			});
			cp.Put("onboarding/SetAccountOnboardingStepsComplete", c =>
				Complete(c.Account(c.Obj.Guid("VehicleProgramid")).Child("Onboarding"), c.Obj, AccountSteps));

			cp.Post("onboarding/GetUserOnboardingStatus", c =>
				Steps(c.Store.CustomerByEmail(c.Obj.Str("Email")) == c.Customer ? c.Customer.Child("UserOnboarding")
					: throw new ApiError(Codes.EmailMismatch, "The e-mail address is not the signed-in user's."), UserSteps));
			cp.Put("onboarding/SetUserOnboardingStepsComplete", c =>
				Complete(c.Store.CustomerByEmail(c.Obj.Str("Email")) == c.Customer ? c.Customer.Child("UserOnboarding")
					: throw new ApiError(Codes.EmailMismatch, "The e-mail address is not the signed-in user's."), c.Obj, UserSteps));

			cp.Get("user/GetRegistrationInfoFromToken", c =>
			{
				var customer = c.Store.Find("Customers", "RegistrationToken", c.Q("token")) ?? throw new ApiError(Codes.TokenNotFound, "Unknown token.", 404);
				return new JsonObject
				{
					["CustomerId"] = customer.Str("CustomerId"), ["FirstName"] = customer.Str("FirstName"),
					["LastName"] = customer.Str("LastName"), ["Email"] = customer.Str("EmailAddress"),
				};
			}, auth: false);
		}
	}
}
