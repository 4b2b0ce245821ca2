// Stand-in of the app's backend: the S3 bucket the app's AmazonS3FileUploadService uploads check-in
// videos and thumbnails to (when AWS_ENDPOINT_URL_S3 points here). Objects are kept in memory.
using System;
using System.Collections.Concurrent;
using System.IO;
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
				Objects[key] = data;
				http.Response.Headers.ETag = "\"" + Convert.ToHexString(MD5.HashData(data)).ToLowerInvariant() + "\"";
				return Results.Ok();
			});
			app.MapMethods("/" + bucket + "/{**key}", new[] { "GET", "HEAD" }, (string key) =>
				Objects.TryGetValue(key, out var data) ? Results.Bytes(data, "application/octet-stream")
					: Results.Content("<Error><Code>NoSuchKey</Code></Error>", "application/xml", Encoding.UTF8, 404));
		}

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
