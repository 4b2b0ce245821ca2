// Stand-in of the app's backend (client portal, LROM and shared APIs): the envelope every reply is
// wrapped in, the error codes the app's ApiExceptionCode defines, and the per-call helpers.
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Server
{
	/// <summary>Values of the app's Infrastructure.Enums.ApiExceptionCode used in replies.</summary>
	public static class Codes
	{
		public const int Error = 1, BadParameters = 2, AuthorizationFailed = 3, DocumentUploadFailure = 100;
		public const int PaymentDeclined = 200, PaymentInvalid = 201, AutopayQualificationFail = 203,
			AddPaymentMethodInvalidError = 204, DeletePaymentMethodUsedForAutoPay = 205,
			DeleteOnlyPaymentMethodForLrom = 206, AddPaymentMethodDuplicateError = 207;
		public const int TokenNotFound = 2001, TokenExpired = 2002, CustomerNotFound = 2003, NoDefaultStore = 2005,
			NoVehiclePrograms = 2006, EmailNotVerified = 2007, UpdatePasswordFailure = 2008, EmailNotFound = 2010,
			SearchMoreThanOneCustomer = 2014, SearchNoCustomers = 2015, EmailMismatch = 2017, UserNotFound = 2018, UserAlreadyExists = 2019;
		public const int AccountHasReferenceCodeWithPromocode = 3000, InvalidPromoCode = 3001;
	}

	/// <summary>A failure: answered as the envelope with Success false and a non-zero ErrorCode.</summary>
	public class ApiError : Exception
	{
		public int Code { get; }
		public int Status { get; }

		public ApiError(int code, string message, int status = 400) : base(message)
		{
			Code = code;
			Status = status;
		}
	}

	/// <summary>One request: its query, JSON body and the customer its Authorization header names.</summary>
	public class Call
	{
		public HttpContext Http { get; }
		public Store Store { get; }
		public JsonNode Body { get; }
		public JsonObject Customer { get; set; }

		public Call(HttpContext http, Store store, JsonNode body)
		{
			Http = http;
			Store = store;
			Body = body;
		}

		public JsonObject Obj => Body as JsonObject ?? throw new ApiError(Codes.BadParameters, "A JSON object body is required.");

		public string Opt(string name)
		{
			var value = Http.Request.Query[name];
			return value.Count == 0 || string.IsNullOrEmpty(value[0]) ? null : value[0];
		}

		public string Q(string name) => Opt(name) ?? throw new ApiError(Codes.BadParameters, $"Missing query parameter '{name}'.");

		public Guid QGuid(string name) => Guid.TryParse(Q(name), out var g) ? g : throw new ApiError(Codes.BadParameters, $"'{name}' is not a GUID.");

		public int QInt(string name) => int.TryParse(Q(name), out var i) ? i : throw new ApiError(Codes.BadParameters, $"'{name}' is not a number.");

		public bool QBool(string name) => Opt(name) != null && bool.TryParse(Opt(name), out var b) && b;

		/// <summary>The signed-in customer's own record; another customer's id is refused.</summary>
		public JsonObject OwnCustomer(string id)
		{
			if (!Guid.TryParse(id, out var g) || g != Customer.Guid("CustomerId"))
				throw new ApiError(Codes.AuthorizationFailed, "The customer does not match the signed-in user.", 403);
			return Customer;
		}

		/// <summary>An account (vehicle program) of the signed-in customer.</summary>
		public JsonObject Account(Guid id)
		{
			var account = Store.Account(id);
			if (account == null || account.Guid("CustomerId") != Customer.Guid("CustomerId"))
				throw new ApiError(Codes.NoVehiclePrograms, "No such account for this customer.", 404);
			return account;
		}

		public JsonObject Account(string queryName) => Account(QGuid(queryName));
	}

	public static class Api
	{
		public static readonly JsonSerializerOptions Json = new JsonSerializerOptions { PropertyNamingPolicy = null };
		public static readonly JsonNodeOptions NodeOptions = new JsonNodeOptions { PropertyNameCaseInsensitive = true };

		public static void Get(this IEndpointRouteBuilder g, string pattern, Func<Call, object> handler, bool auth = true) => Map(g, "GET", pattern, handler, auth);
		public static void Post(this IEndpointRouteBuilder g, string pattern, Func<Call, object> handler, bool auth = true) => Map(g, "POST", pattern, handler, auth);
		public static void Put(this IEndpointRouteBuilder g, string pattern, Func<Call, object> handler, bool auth = true) => Map(g, "PUT", pattern, handler, auth);
		public static void Delete(this IEndpointRouteBuilder g, string pattern, Func<Call, object> handler, bool auth = true) => Map(g, "DELETE", pattern, handler, auth);

		static void Map(IEndpointRouteBuilder g, string verb, string pattern, Func<Call, object> handler, bool auth)
		{
			g.MapMethods(pattern, new[] { verb }, async (HttpContext http, Store store) =>
			{
				var body = await ReadBody(http.Request);
				lock (store)
				{
					var call = new Call(http, store, body);
					if (auth)
						call.Customer = store.Authenticate(http.Request.Headers.Authorization.ToString());
					return Envelope(handler(call));
				}
			});
		}

		static async Task<JsonNode> ReadBody(HttpRequest request)
		{
			using var reader = new StreamReader(request.Body, Encoding.UTF8);
			var text = await reader.ReadToEndAsync();
			if (string.IsNullOrWhiteSpace(text))
				return null;
			try
			{
				return JsonNode.Parse(text, NodeOptions);
			}
			catch (JsonException)
			{
				throw new ApiError(Codes.BadParameters, "The body is not JSON.");
			}
		}

		/// <summary>{Success, Data, Message, ErrorCode}: ErrorCode 0 is success.</summary>
		public static IResult Envelope(object data, int code = 0, string message = null, int status = 200)
		{
			var json = JsonSerializer.Serialize(new { Success = code == 0, Data = data, Message = message, ErrorCode = code }, Json);
			return Results.Text(json, "application/json", Encoding.UTF8, status);
		}

		public static async Task WriteError(HttpContext http, ApiError error)
		{
			http.Response.StatusCode = error.Status;
			http.Response.ContentType = "application/json";
			await http.Response.WriteAsync(JsonSerializer.Serialize(new { Success = false, Data = (object)null, Message = error.Message, ErrorCode = error.Code }, Json));
		}

		// Field reads on the JSON state and bodies, all through the value's text so that seeded
		// (parsed) and stored (CLR) values read the same.

		public static string Str(this JsonNode node, string key)
		{
			var v = node?[key];
			if (v == null)
				return null;
			if (v is JsonValue value && value.TryGetValue<string>(out var s))
				return s;
			return v.ToJsonString().Trim('"');
		}

		public static Guid Guid(this JsonNode node, string key) => System.Guid.TryParse(node.Str(key), out var g) ? g : System.Guid.Empty;
		public static decimal Dec(this JsonNode node, string key) => decimal.TryParse(node.Str(key), NumberStyles.Any, CultureInfo.InvariantCulture, out var d) ? d : 0m;
		public static int Int(this JsonNode node, string key) => int.TryParse(node.Str(key), NumberStyles.Any, CultureInfo.InvariantCulture, out var i) ? i : 0;
		public static bool Bool(this JsonNode node, string key) => bool.TryParse(node.Str(key), out var b) && b;

		public static DateTimeOffset? Date(this JsonNode node, string key) =>
			DateTimeOffset.TryParse(node.Str(key), CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out var d) ? d : null;

		public static JsonArray Arr(this JsonObject node, string key)
		{
			if (node[key] is JsonArray array)
				return array;
			var created = new JsonArray();
			node[key] = created;
			return created;
		}

		public static JsonObject Child(this JsonObject node, string key)
		{
			if (node[key] is JsonObject child)
				return child;
			var created = new JsonObject();
			node[key] = created;
			return created;
		}

		/// <summary>A detached copy for a reply, without the server-only fields named.</summary>
		public static JsonObject Copy(this JsonNode node, params string[] drop)
		{
			var copy = node.DeepClone().AsObject();
			foreach (var key in drop)
				copy.Remove(key);
			return copy;
		}

		public static bool Is(this string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
	}
}
