// Stand-in for Apache HttpClient and HttpMime (org.apache.http): only the members that the
// converted code calls, handing the requests on to System.Net.Http.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using org.apache.http.client.config;
using org.apache.http.client.methods;
using org.apache.http.entity;
using org.apache.http.entity.mime.content;

namespace org.apache.http
{
	public sealed class HttpVersion
	{
		/// <summary>HTTP/1.1.</summary>
		public static readonly HttpVersion HTTP_1_1 = new HttpVersion(new Version(1, 1));

		internal readonly Version version;

		private HttpVersion(Version version)
		{
			this.version = version;
		}
	}

	public static class Consts
	{
		/// <summary>UTF-8.</summary>
		public static readonly Encoding UTF_8 = new UTF8Encoding(false);
	}

	/// <summary>A message body; Content is what System.Net.Http sends or received.</summary>
	public interface HttpEntity
	{
		HttpContent Content { get; }
	}
}

namespace org.apache.http.client.config
{
	/// <summary>Timeouts in milliseconds; -1 leaves the system's default.</summary>
	public sealed class RequestConfig
	{
		internal int socketTimeout = -1;

		internal int connectTimeout = -1;

		internal int connectionRequestTimeout = -1;

		public static Builder custom()
		{
			return new Builder();
		}

		public sealed class Builder
		{
			private readonly RequestConfig config = new RequestConfig();

			public Builder setSocketTimeout(int timeout)
			{
				config.socketTimeout = timeout;
				return this;
			}

			public Builder setConnectTimeout(int timeout)
			{
				config.connectTimeout = timeout;
				return this;
			}

			public Builder setConnectionRequestTimeout(int timeout)
			{
				config.connectionRequestTimeout = timeout;
				return this;
			}

			public RequestConfig build()
			{
				return config;
			}
		}
	}
}

namespace org.apache.http.client.methods
{
	public abstract class HttpRequestBase
	{
		internal readonly HttpMethod method;

		internal readonly string uri;

		internal RequestConfig config;

		internal HttpVersion version;

		protected HttpRequestBase(HttpMethod method, string uri)
		{
			this.method = method;
			this.uri = uri;
		}

		public void setConfig(RequestConfig config)
		{
			this.config = config;
		}

		public void setProtocolVersion(HttpVersion version)
		{
			this.version = version;
		}
	}

	public class HttpGet : HttpRequestBase
	{
		public HttpGet(string uri)
			: base(HttpMethod.Get, uri)
		{
		}
	}

	public class HttpPost : HttpRequestBase
	{
		internal HttpEntity entity;

		public HttpPost(string uri)
			: base(HttpMethod.Post, uri)
		{
		}

		public void setEntity(HttpEntity entity)
		{
			this.entity = entity;
		}
	}

	public sealed class CloseableHttpResponse
	{
		private readonly HttpEntity entity;

		internal CloseableHttpResponse(HttpEntity entity)
		{
			this.entity = entity;
		}

		public HttpEntity getEntity()
		{
			return entity;
		}
	}
}

namespace org.apache.http.impl.client
{
	public static class HttpClients
	{
		public static CloseableHttpClient createDefault()
		{
			return new CloseableHttpClient();
		}
	}

	public sealed class CloseableHttpClient
	{
		/// <summary>
		/// Sends the request and reads the whole reply. The connect timeout bounds the connection;
		/// the connection request and socket timeouts are added to it to bound the whole exchange.
		/// A network or file failure is thrown as java.io.IOException.
		/// </summary>
		public CloseableHttpResponse execute(HttpRequestBase request)
		{
			SocketsHttpHandler handler = new SocketsHttpHandler();
			using HttpClient client = new HttpClient(handler);
			RequestConfig config = request.config;
			if (config != null && config.connectTimeout > 0)
			{
				handler.ConnectTimeout = TimeSpan.FromMilliseconds(config.connectTimeout);
			}
			if (config != null && config.socketTimeout > 0)
			{
				client.Timeout = TimeSpan.FromMilliseconds(config.socketTimeout + Math.Max(config.connectTimeout, 0) + Math.Max(config.connectionRequestTimeout, 0));
			}
			try
			{
				HttpRequestMessage message = new HttpRequestMessage(request.method, request.uri);
				message.Version = request.version?.version ?? message.Version;
				message.Content = (request as HttpPost)?.entity?.Content;
				HttpResponseMessage response = client.Send(message);
				return new CloseableHttpResponse(new ReceivedEntity(response.Content));
			}
			catch (Exception e) when (e is HttpRequestException || e is System.IO.IOException || e is OperationCanceledException || e is UnauthorizedAccessException)
			{
				throw new java.io.IOException(e.Message, e);
			}
		}

		/// <summary>Nothing stays open: each execute disposes its own System.Net.Http client.</summary>
		public void close()
		{
		}

		/// <summary>A reply body, read whole by the time execute returns.</summary>
		private sealed class ReceivedEntity : HttpEntity
		{
			public ReceivedEntity(HttpContent content)
			{
				Content = content;
			}

			public HttpContent Content { get; }
		}
	}
}

namespace org.apache.http.entity
{
	public sealed class ContentType
	{
		internal readonly string mimeType;

		internal readonly Encoding charset;

		private ContentType(string mimeType, Encoding charset)
		{
			this.mimeType = mimeType;
			this.charset = charset;
		}

		public static ContentType create(string mimeType, Encoding charset)
		{
			return new ContentType(mimeType, charset);
		}
	}
}

namespace org.apache.http.entity.mime.content
{
	/// <summary>One part of a multipart body.</summary>
	public abstract class ContentBody
	{
		internal abstract void addTo(MultipartFormDataContent form, string name);
	}

	/// <summary>A file part, sent under the file's name; the file is read when the request is sent.</summary>
	public class FileBody : ContentBody
	{
		private readonly java.io.File file;

		public FileBody(java.io.File file)
		{
			this.file = file;
		}

		internal override void addTo(MultipartFormDataContent form, string name)
		{
			ByteArrayContent content = new ByteArrayContent(System.IO.File.ReadAllBytes(file.getPath()));
			content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
			form.Add(content, name, file.getName());
		}
	}

	/// <summary>A text part, sent in the charset and with the content type given.</summary>
	public class StringBody : ContentBody
	{
		private readonly string text;

		private readonly ContentType contentType;

		public StringBody(string text, ContentType contentType)
		{
			this.text = text;
			this.contentType = contentType;
		}

		internal override void addTo(MultipartFormDataContent form, string name)
		{
			form.Add(new StringContent(text, contentType.charset, contentType.mimeType), name);
		}
	}
}

namespace org.apache.http.entity.mime
{
	public sealed class MultipartEntityBuilder
	{
		private readonly List<KeyValuePair<string, ContentBody>> parts = new List<KeyValuePair<string, ContentBody>>();

		public static MultipartEntityBuilder create()
		{
			return new MultipartEntityBuilder();
		}

		public MultipartEntityBuilder addPart(string name, ContentBody body)
		{
			parts.Add(new KeyValuePair<string, ContentBody>(name, body));
			return this;
		}

		public HttpEntity build()
		{
			return new MultipartEntity(parts.ToArray());
		}

		/// <summary>Builds the form each time it is sent, so that files are read then.</summary>
		private sealed class MultipartEntity : HttpEntity
		{
			private readonly KeyValuePair<string, ContentBody>[] parts;

			public MultipartEntity(KeyValuePair<string, ContentBody>[] parts)
			{
				this.parts = parts;
			}

			public HttpContent Content
			{
				get
				{
					MultipartFormDataContent form = new MultipartFormDataContent();
					foreach (KeyValuePair<string, ContentBody> part in parts)
					{
						part.Value.addTo(form, part.Key);
					}
					return form;
				}
			}
		}
	}
}

namespace org.apache.http.util
{
	public static class EntityUtils
	{
		/// <summary>The body as text, in the charset that its content type names, else UTF-8.</summary>
		public static string toString(HttpEntity entity)
		{
			return entity.Content.ReadAsStringAsync().GetAwaiter().GetResult();
		}
	}
}
