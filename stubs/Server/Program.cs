// Stand-in of the app's backend: an ASP.NET Core minimal API on 127.0.0.1 serving the client
// portal, LROM and shared APIs the app's repositories call, plus the S3 bucket for check-in videos.
// Start: dotnet run --project stubs/Server [--urls http://127.0.0.1:PORT] [--SeedFile path] [--Gateway:Port PORT]
using System;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Server
{
	public class Program
	{
		public static void Main(string[] args)
		{
			var app = Build(args);
			Gateway.Start(app);
			app.Run();
		}

		public static WebApplication Build(string[] args)
		{
			var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
			var config = builder.Configuration;
			builder.Services.AddSingleton(sp => new Store(
				Path.Combine(AppContext.BaseDirectory, config["SeedFile"] ?? "seed.json"), sp.GetRequiredService<ILogger<Store>>(), sp.GetRequiredService<IServer>()));

			var app = builder.Build();
			// The bucket the app is told to upload to (U17 GetLROMS3Info) is the one served here.
			var bucket = app.Services.GetRequiredService<Store>().Section("S3Info").Str("BucketName");

			app.Use(async (http, next) =>
			{
				// Repeated slashes in a path are taken as one.
				http.Request.Path = new PathString(Regex.Replace(http.Request.Path.Value ?? "/", "/{2,}", "/"));
				// Virtual-host-style S3 (bucket.host) is served as path-style.
				if (http.Request.Host.Host.StartsWith(bucket + ".", StringComparison.OrdinalIgnoreCase))
					http.Request.Path = new PathString("/" + bucket + http.Request.Path.Value);
				try
				{
					await next();
				}
				catch (ApiError error)
				{
					await Api.WriteError(http, error);
				}
				catch (Exception error) when (!http.Response.HasStarted)
				{
					await Api.WriteError(http, new ApiError(Codes.Error, error.Message, 500));
				}
			});
			app.UseRouting();

			var cp = app.MapGroup("/" + (config["Environments:ClientPortal"] ?? "cp"));
			var lrom = app.MapGroup("/" + (config["Environments:Lrom"] ?? "lrom"));
			var shared = app.MapGroup("/" + (config["Environments:Shared"] ?? "shared"));
			UserEndpoints.Map(cp, lrom, shared);
			AccountEndpoints.Map(cp, lrom, shared);
			PaymentEndpoints.Map(cp, shared);
			OnboardingEndpoints.Map(cp, lrom, shared);
			BareEndpoints.Map(cp, shared);
			LromEndpoints.Map(lrom);
			S3Endpoints.Map(app, bucket);
			// Product images (ProductImageUrlBase + ImagePath), raw bytes without the envelope.
			app.MapGet("/images/{name}", (string name, Store store) =>
			{
				string image;
				lock (store)
					image = store.Section("ProductImages").Str(name);
				return image == null ? Results.NotFound() : Results.Bytes(Convert.FromBase64String(image), "image/png");
			});
			app.MapFallback(() => Api.Envelope(null, Codes.BadParameters, "No such endpoint.", 404));
			return app;
		}
	}
}
