// Stand-in for the invoice recognition web service: it issues access tokens for the configured
// AccessKey and AccessSecret and answers each recognition request with what arrived, recognising
// nothing. Start: dotnet run --project stubs/OcrServer -- --urls URL --AccessKey KEY --AccessSecret SECRET
using System;
using System.Collections.Concurrent;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace OcrServer
{
	public static class OcrService
	{
		public static void Main(string[] args)
		{
			Build(args).Run();
		}

		public static WebApplication Build(string[] args)
		{
			WebApplication app = WebApplication.CreateBuilder(args).Build();
			string accessKey = app.Configuration["AccessKey"];
			string accessSecret = app.Configuration["AccessSecret"];
			ConcurrentDictionary<string, bool> tokens = new ConcurrentDictionary<string, bool>();

			app.MapGet("/s/api/getAccessToken", (HttpRequest request) =>
			{
				if (accessKey == null || request.Query["accessKey"] != accessKey || request.Query["accessSecret"] != accessSecret)
				{
					return Results.Json(new { code = 401, message = "wrong accessKey or accessSecret" });
				}
				string token = Guid.NewGuid().ToString("N");
				tokens[token] = true;
				return Results.Json(new { code = 200, data = new { access_token = token } });
			});

			app.MapPost("/s/api/ocr/invoice", async (HttpRequest request) =>
			{
				IFormCollection form = await request.ReadFormAsync();
				if (!tokens.ContainsKey(form["token"].ToString()))
				{
					return Results.Json(new { code = 401, message = "unknown token" });
				}
				string imgUrl = form["imgUrl"];
				string imgBase64 = form["imgBase64"];
				IFormFile file = form.Files["file"];
				if (string.IsNullOrEmpty(imgUrl) && string.IsNullOrEmpty(imgBase64) && file == null)
				{
					return Results.Json(new { code = 400, message = "no image: give imgUrl, imgBase64 or file" });
				}
				int base64Bytes;
				try
				{
					base64Bytes = Convert.FromBase64String(imgBase64 ?? "").Length;
				}
				catch (FormatException)
				{
					return Results.Json(new { code = 400, message = "imgBase64 is not Base64" });
				}
				return Results.Json(new { code = 200, data = new { imgUrl, imgBase64Bytes = base64Bytes, fileName = file?.FileName, fileBytes = file?.Length ?? 0 } });
			});
			return app;
		}
	}
}
