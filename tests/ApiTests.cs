/*
 * Starts an in-process OcrService for each test, points the static Api settings at it and checks
 * what Api.GetResult returns for success, refused credentials, null sources and failures. xUnit
 * builds a new instance for each test, so the constructor resets the shared static Api fields that
 * some tests change.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using MethodClass;
using Microsoft.AspNetCore.Builder;
using OcrServer;
using Xunit;

namespace Tests
{
	/// <summary>GetResult against the stand-in service, started on a free loopback port.</summary>
	public sealed class ApiTests : IDisposable
	{
		/// <summary>
		/// Port 0 lets the system pick a free port, so the bound address has to be read back after
		/// the server starts.
		/// </summary>
		private readonly WebApplication server = OcrService.Build(new[] { "--urls", "http://127.0.0.1:0", "--AccessKey", "key", "--AccessSecret", "secret" });

		public ApiTests()
		{
			server.StartAsync().GetAwaiter().GetResult();
			// Urls holds the actual bound port only after StartAsync has run.
			Api.ApiUrl = server.Urls.First() + "/s/api";
			Api.AccessKey = "key";
			Api.AccessSecret = "secret";
		}

		public void Dispose()
		{
			server.DisposeAsync().AsTask().GetAwaiter().GetResult();
		}

		[Fact]
		public void SendsTheImageAndReturnsTheReply()
		{
			string path = Path.Combine(Path.GetTempPath(), "invoice-" + Guid.NewGuid() + ".png");
			File.WriteAllBytes(path, new byte[123]);
			try
			{
				// Four base64 characters encode three bytes, hence the expected 3.
				JsonElement data = JsonDocument.Parse(Api.GetResult("http://img.test/a.png", "AAEC", path)).RootElement.GetProperty("data");
				Assert.Equal("http://img.test/a.png", data.GetProperty("imgUrl").GetString());
				Assert.Equal(3, data.GetProperty("imgBase64Bytes").GetInt32());
				Assert.Equal(Path.GetFileName(path), data.GetProperty("fileName").GetString());
				Assert.Equal(123, data.GetProperty("fileBytes").GetInt32());
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void EmptyAccessKeyIsRefused()
		{
			Api.AccessKey = "";
			Assert.Equal("AccessKey和AccessSecret不能为空", Api.GetResult("http://img.test/a.png", "", ""));
		}

		[Fact]
		public void WrongSecretReturnsTheMessage()
		{
			Api.AccessSecret = "wrong";
			// GetResult reports failures as returned text; here that text is the message of a
			// NullReferenceException.
			Assert.Equal(new NullReferenceException().Message, Api.GetResult("http://img.test/a.png", "", ""));
		}

		[Fact]
		public void NullForUnusedSourcesIsAccepted()
		{
			Assert.Equal("http://img.test/a.png", JsonDocument.Parse(Api.GetResult("http://img.test/a.png", null, null)).RootElement.GetProperty("data").GetProperty("imgUrl").GetString());
		}

		[Fact]
		public void FailedRequestsReturnTheMessage()
		{
			string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
			Assert.Contains(missing, Api.GetResult("", "", missing));
			// With the server stopped, the next call cannot connect; Dispose still runs
			// afterwards.
			server.StopAsync().GetAwaiter().GetResult();
			Assert.StartsWith("Connection refused", Api.GetResult("http://img.test/a.png", "", ""));
		}
	}
}
