/*
 * Calls a remote invoice OCR service. GetResult first fetches an access token with a GET that
 * carries the configured key and secret, then posts the image URL, the Base64 image text, the
 * token and an optional file as a multipart form. The static AccessKey, AccessSecret and ApiUrl
 * are shared by every call and must be set before GetResult; both endpoints are formed by
 * appending a path to ApiUrl. DoGet and DoPost each open and close their own HTTP client, log the
 * reply and rethrow failures, and GetResult turns those failures into their message text, so
 * callers receive one string that holds either the service reply or an error.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace MethodClass
{
	public class Api : global::java.lang.Object
	{
		/// <summary>
		/// Starts as "" from the static constructor; while it stays "", GetResult sends no request.
		/// </summary>
		public static string AccessKey;

		public static string AccessSecret;

		/// <summary>
		/// Base address; "/getAccessToken" and "/ocr/invoice" are appended to it with no separator
		/// check, so it should not end with "/".
		/// </summary>
		public static string ApiUrl;

		/// <summary>
		/// Form and query field names sent to the service.
		/// </summary>
		private const string IMG_URL = "imgUrl";

		private const string TOKEN = "token";

		private const string FILE = "file";

		private const string IMG_BASE_64 = "imgBase64";

		private const string ACCESS_KEY = "accessKey";

		private const string ACCESS_SECRET = "accessSecret";

		/// <summary>
		/// Both timeouts are in milliseconds, so 30000 gives each request stage 30 seconds.
		/// </summary>
		private const int SO_TIMEOUT = 30000;

		private const int SO_TIMEOUT_DATA = 30000;

		[SpecialName]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void mu()
		{
		}

		[LineNumberTable(new byte[]
		{
			35, 102, 109, 109, 102, 104
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetToken(string accessKey, string accessSecret)
		{
			// HashMap has no fixed iteration order, so the two query parameters may appear in
			// either order in the URL.
			global::java.util.HashMap hashMap = new global::java.util.HashMap();
			hashMap.put(ACCESS_KEY, accessKey);
			hashMap.put(ACCESS_SECRET, accessSecret);
			// Returns the raw reply text; GetResult parses it as JSON.
			return DoGet(ApiUrl + "/getAccessToken", hashMap);
		}

		[Signature("(Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;Ljava/io/File;)Ljava/lang/String;")]
		[LineNumberTable(new byte[]
		{
			54, 102, 102, 116, 117, 103, 139, 135,
			99, 104, 175, 99, 127, 5, 103, 62,
			134, 130, 105, 136, 103, 105, 105, 104,
			byte.MaxValue, 24, 69, 186, 2, 98, 135, 231,
			60, 186, 5, 98, 135, 233, 56, 98,
			171, 186, 2, 98, 135, 227, 60, 186,
			2, 98, 135, 98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string DoPost(string httpUrl, global::java.util.Map httpParams, global::java.io.File file)
		{
			string responseBody = string.Empty;
			global::org.apache.http.impl.client.CloseableHttpClient closeableHttpClient = global::org.apache.http.impl.client.HttpClients.createDefault();
			// The same timeout applies to the socket read, the connect and the pool lease alike.
			global::org.apache.http.client.config.RequestConfig requestConfig = global::org.apache.http.client.config.RequestConfig.custom().setSocketTimeout(SO_TIMEOUT_DATA).setConnectTimeout(SO_TIMEOUT_DATA).setConnectionRequestTimeout(SO_TIMEOUT_DATA)
				.build();
			global::org.apache.http.client.methods.HttpPost httpPost = new global::org.apache.http.client.methods.HttpPost(httpUrl);
			// Forces HTTP/1.1 for the upload.
			httpPost.setProtocolVersion(global::org.apache.http.HttpVersion.HTTP_1_1);
			try
			{
				global::org.apache.http.entity.mime.MultipartEntityBuilder multipartEntityBuilder = global::org.apache.http.entity.mime.MultipartEntityBuilder.create();
				// The file goes out as a part named "file" only when one was given.
				if (file != null)
				{
					global::org.apache.http.entity.mime.content.FileBody fileBody = new global::org.apache.http.entity.mime.content.FileBody(file);
					multipartEntityBuilder.addPart(FILE, fileBody);
				}
				if (httpParams != null)
				{
					global::java.util.Iterator iterator = httpParams.keySet().iterator();
					while (iterator.hasNext())
					{
						string key = (string)iterator.next();
						// Each parameter becomes its own text part, UTF-8 encoded, so the Base64
						// image and the token travel as separate fields.
						multipartEntityBuilder.addPart(key, new global::org.apache.http.entity.mime.content.StringBody((string)httpParams.get(key), global::org.apache.http.entity.ContentType.create("multipart/form-data", global::org.apache.http.Consts.UTF_8)));
					}
				}
				httpPost.setEntity(multipartEntityBuilder.build());
				httpPost.setConfig(requestConfig);
				global::org.apache.http.client.methods.CloseableHttpResponse response = closeableHttpClient.execute(httpPost);
				responseBody = global::org.apache.http.util.EntityUtils.toString(response.getEntity());
				// Writes the whole reply body to standard output.
				global::java.lang.System.@out.println("POST请求返回值：" + responseBody);
			}
			catch (global::System.Exception ex)
			{
				// With MapFlags.None, a .NET exception is mapped to its Java counterpart. A null
				// result means it is not a java.lang.Exception, and it is rethrown untouched.
				global::java.lang.Exception ex2 = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if (ex2 == null)
				{
					throw;
				}
				global::java.lang.Throwable.instancehelper_printStackTrace(ex2);
				// Rethrown after printing, so GetResult's catch receives it and returns its
				// message.
				throw;
			}
			finally
			{
				try
				{
					// A new client is created for each request, so closing it here releases its
					// connections. An IOException from close is only printed, so it neither hides
					// the returned body nor replaces an exception already propagating.
					closeableHttpClient.close();
				}
				catch (global::java.io.IOException ex3)
				{
					global::java.io.IOException ex4 = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.io.IOException>(ex3, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
					global::java.lang.Throwable.instancehelper_printStackTrace(ex4);
				}
			}
			return responseBody;
		}

		[LineNumberTable(new byte[]
		{
			103, 102, 102, 116, 149, 102, 102, 108,
			127, 5, 105, 108, 116, 108, 130, 104,
			115, 126, 104, 106, 105, 104, byte.MaxValue, 24,
			69, 186, 2, 98, 135, 231, 60, 186,
			5, 98, 135, 233, 56, 98, 171, 186,
			2, 98, 135, 227, 60, 186, 2, 98,
			135, 98
		})]
		[Signature("(Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)Ljava/lang/String;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string DoGet(string httpUrl, global::java.util.Map httpParams)
		{
			string responseBody = string.Empty;
			global::org.apache.http.impl.client.CloseableHttpClient closeableHttpClient = global::org.apache.http.impl.client.HttpClients.createDefault();
			global::org.apache.http.client.config.RequestConfig requestConfig = global::org.apache.http.client.config.RequestConfig.custom().setSocketTimeout(SO_TIMEOUT).setConnectTimeout(SO_TIMEOUT).setConnectionRequestTimeout(SO_TIMEOUT)
				.build();
			try
			{
				global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer();
				if (httpParams != null)
				{
					// Values are URL-encoded in UTF-8, so a secret may hold "&", "=" or spaces.
					stringBuffer.append("?");
					global::java.util.Iterator iterator = httpParams.keySet().iterator();
					while (iterator.hasNext())
					{
						string key = (string)iterator.next();
						stringBuffer.append(key);
						stringBuffer.append("=");
						stringBuffer.append(global::java.net.URLEncoder.encode((string)httpParams.get(key), "UTF-8"));
						stringBuffer.append("&");
					}
				}
				string query = stringBuffer.toString();
				// Drops the trailing "&" left by the loop. For key "a" and secret "b" the buffer
				// holds "?accessKey=a&accessSecret=b&", and the request uses
				// "?accessKey=a&accessSecret=b".
				query = global::java.lang.String.instancehelper_substring(query, 0, global::java.lang.String.instancehelper_length(query) - 1);
				global::org.apache.http.client.methods.HttpGet httpGet = new global::org.apache.http.client.methods.HttpGet(httpUrl + query);
				httpGet.setConfig(requestConfig);
				global::org.apache.http.client.methods.CloseableHttpResponse response = closeableHttpClient.execute(httpGet);
				responseBody = global::org.apache.http.util.EntityUtils.toString(response.getEntity());
				// Logs only the reply length, so the token itself is not printed.
				global::java.lang.System.@out.println("GET请求返回值长度：" + (responseBody == null ? 0 : responseBody.Length));
			}
			catch (global::System.Exception ex)
			{
				global::java.lang.Exception ex2 = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if (ex2 == null)
				{
					throw;
				}
				global::java.lang.Throwable.instancehelper_printStackTrace(ex2);
				throw;
			}
			finally
			{
				try
				{
					closeableHttpClient.close();
				}
				catch (global::java.io.IOException ex3)
				{
					global::java.io.IOException ex4 = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.io.IOException>(ex3, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
					global::java.lang.Throwable.instancehelper_printStackTrace(ex4);
				}
			}
			return responseBody;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(23)]
		public Api()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 191, 130, 130, 102, 120, 146, 139,
			104, 159, 18, 135, 99, 104, 136, 103,
			110, 110, 111, 109, 127, 2, 98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetResult(string _imgUrl, string _imgBase64, string _filePath)
		{
			try
			{
				// Null image inputs are sent as empty fields rather than left out of the form.
				string imgUrl = _imgUrl == null ? "" : _imgUrl;
				string imgBase64 = _imgBase64 == null ? "" : _imgBase64;
				// Compares against "" only, which matches the initial value set by the static
				// constructor.
				if (AccessKey != "" && AccessSecret != "")
				{
					string tokenReply = GetToken(AccessKey, AccessSecret);
					com.alibaba.fastjson.JSONObject tokenJson = com.alibaba.fastjson.JSON.parseObject(tokenReply);
					// Throws if the token reply is not JSON or lacks "data", for example when the
					// key is refused. The catch below then turns this into the exception message.
					string accessToken = new global::java.lang.StringBuilder().append(tokenJson.getJSONObject("data").get("access_token")).append("").toString();
					string httpUrl = ApiUrl + "/ocr/invoice";
					global::java.io.File file = null;
					// An empty or null path means no file part is sent.
					if (_filePath != null && _filePath != "")
					{
						file = new global::java.io.File(_filePath);
					}
					global::java.util.HashMap hashMap = new global::java.util.HashMap();
					hashMap.put(IMG_URL, imgUrl);
					hashMap.put(IMG_BASE_64, imgBase64);
					hashMap.put(TOKEN, accessToken);
					// The token fetch and this post each use a separate client, so no connection
					// is reused between the two calls.
					return DoPost(httpUrl, hashMap, file);
				}
				// Returned as plain text in place of a service reply, so callers cannot tell it
				// from a reply by its type.
				return "AccessKey和AccessSecret不能为空";
			}
			catch (global::System.Exception ex)
			{
				global::java.lang.Exception ex2 = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if (ex2 == null)
				{
					throw;
				}
				// Any mapped failure, including a rethrow from DoGet or DoPost, ends here as its
				// message string. A Java exception with no message yields null.
				return global::java.lang.Throwable.instancehelper_getMessage(ex2);
			}
		}

		static Api()
		{
			// Both credentials start empty, so GetResult returns the fixed message until a caller
			// assigns them.
			AccessKey = "";
			AccessSecret = "";
			ApiUrl = "https://ai.invoice-ocr.example/s/api";
		}
	}
}
