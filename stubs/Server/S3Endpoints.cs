// Stand-in of the app's backend: the S3 bucket the app's AmazonS3FileUploadService uploads check-in
// videos and thumbnails to (when AWS_ENDPOINT_URL_S3 points here). Objects are kept in memory.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Server
{
	public static class S3Endpoints
	{
		public static readonly ConcurrentDictionary<string, byte[]> Objects = new ConcurrentDictionary<string, byte[]>();

		/// <summary>Multipart uploads in progress (large files): upload id to part number and data.</summary>
		static readonly ConcurrentDictionary<string, ConcurrentDictionary<int, byte[]>> Uploads = new ConcurrentDictionary<string, ConcurrentDictionary<int, byte[]>>();

		public static void Map(WebApplication app, string bucket)
		{
			app.MapPut("/" + bucket + "/{**key}", async (HttpContext http, string key) =>
			{
				using var buffer = new MemoryStream();
				await http.Request.Body.CopyToAsync(buffer);
				var data = buffer.ToArray();
				if (http.Request.Headers["x-amz-content-sha256"].ToString().StartsWith("STREAMING-", StringComparison.Ordinal) ||
				    http.Request.Headers.ContentEncoding.ToString().Contains("aws-chunked"))
					data = Unchunk(data);
				string uploadId = http.Request.Query["uploadId"];
				if (uploadId != null)
				{
					if (!Uploads.TryGetValue(uploadId, out var parts))
						return NoSuchUpload();
					parts[int.Parse(http.Request.Query["partNumber"])] = data;
				}
				else
					Objects[key] = data;
				http.Response.Headers.ETag = ETag(data);
				return Results.Ok();
			});
			// Multipart: POST ?uploads starts, POST ?uploadId=... completes, DELETE ?uploadId=... aborts.
			app.MapPost("/" + bucket + "/{**key}", (HttpContext http, string key) =>
			{
				if (http.Request.Query.ContainsKey("uploads"))
				{
					var id = Guid.NewGuid().ToString("N");
					Uploads[id] = new ConcurrentDictionary<int, byte[]>();
					return Xml($"<InitiateMultipartUploadResult><Bucket>{bucket}</Bucket><Key>{key}</Key><UploadId>{id}</UploadId></InitiateMultipartUploadResult>");
				}
				if (!Uploads.TryRemove(http.Request.Query["uploadId"].ToString(), out var parts))
					return NoSuchUpload();
				var data = parts.OrderBy(p => p.Key).SelectMany(p => p.Value).ToArray();
				Objects[key] = data;
				// Parts are joined in part-number order, and the part list in the request body is
				// not read. S3 builds the object only from the listed parts, and its multipart
				// ETag comes from the parts' MD5s with a "-count" suffix, not from the MD5 of the
				// whole object.
				return Xml($"<CompleteMultipartUploadResult><Bucket>{bucket}</Bucket><Key>{key}</Key><ETag>{ETag(data)}</ETag></CompleteMultipartUploadResult>");
			});
			app.MapDelete("/" + bucket + "/{**key}", (HttpContext http, string key) =>
			{
				if (http.Request.Query.ContainsKey("uploadId"))
					Uploads.TryRemove(http.Request.Query["uploadId"].ToString(), out _);
				else
					Objects.TryRemove(key, out _);
				return Results.NoContent();
			});
			app.MapMethods("/" + bucket + "/{**key}", new[] { "GET", "HEAD" }, (string key) =>
				Objects.TryGetValue(key, out var data) ? Results.Bytes(data, "application/octet-stream")
					: Xml("<Error><Code>NoSuchKey</Code></Error>", 404));
		}

		static string ETag(byte[] data) => "\"" + Convert.ToHexString(MD5.HashData(data)).ToLowerInvariant() + "\"";

		static IResult Xml(string body, int status = 200) =>
			Results.Content("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + body, "application/xml", Encoding.UTF8, status);

		static IResult NoSuchUpload() => Xml("<Error><Code>NoSuchUpload</Code></Error>", 404);

		/// <summary>Decodes an aws-chunked body: "size-hex;chunk-signature=...\r\n data \r\n" ... "0;...".</summary>
		static byte[] Unchunk(byte[] body)
		{
			using var output = new MemoryStream();
			var position = 0;
			while (position < body.Length)
			{
				var lineEnd = IndexOfCrLf(body, position);
				if (lineEnd < 0)
					break;
				var header = Encoding.ASCII.GetString(body, position, lineEnd - position);
				// Only the hex size before the semicolon is used, and the chunk signature is
				// skipped, while S3 checks it.
				var size = Convert.ToInt32(header.Split(';')[0], 16);
				position = lineEnd + 2;
				if (size == 0)
					break;
				output.Write(body, position, size);
				position += size + 2;
			}
			return output.ToArray();
		}

		static int IndexOfCrLf(byte[] data, int from)
		{
			for (var i = from; i + 1 < data.Length; i++)
				if (data[i] == '\r' && data[i + 1] == '\n')
					return i;
			return -1;
		}
	}
}
