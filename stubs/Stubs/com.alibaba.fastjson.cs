// Stand-in for fastjson's com.alibaba.fastjson parsing, over System.Text.Json: only the members
// that the converted code calls.
using System.Text.Json;

namespace com.alibaba.fastjson
{
	public static class JSON
	{
		/// <summary>
		/// Parses a JSON object; empty text gives null, and text that is not a JSON object throws
		/// JSONException.
		/// </summary>
		public static JSONObject parseObject(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				return null;
			}
			try
			{
				using JsonDocument document = JsonDocument.Parse(text);
				return JSONObject.of(document.RootElement.Clone());
			}
			catch (JsonException e)
			{
				throw new JSONException(e.Message, e);
			}
		}
	}

	public class JSONObject
	{
		private readonly JsonElement element;

		private JSONObject(JsonElement element)
		{
			this.element = element;
		}

		internal static JSONObject of(JsonElement element)
		{
			if (element.ValueKind != JsonValueKind.Object)
			{
				throw new JSONException("not a JSON object: " + element.GetRawText());
			}
			return new JSONObject(element);
		}

		/// <summary>The member's object, or null when the member is absent or null.</summary>
		public JSONObject getJSONObject(string key)
		{
			return element.TryGetProperty(key, out JsonElement value) && value.ValueKind != JsonValueKind.Null ? of(value) : null;
		}

		/// <summary>
		/// The member's value: a string as itself, an object as a JSONObject, null as null, and a
		/// number, boolean or array as its JSON text.
		/// </summary>
		public object get(string key)
		{
			if (!element.TryGetProperty(key, out JsonElement value))
			{
				return null;
			}
			switch (value.ValueKind)
			{
				case JsonValueKind.String:
					return value.GetString();
				case JsonValueKind.Object:
					return new JSONObject(value);
				case JsonValueKind.Null:
					return null;
				default:
					return value.GetRawText();
			}
		}

		public override string ToString()
		{
			return element.GetRawText();
		}
	}

	public class JSONException : java.lang.RuntimeException
	{
		public JSONException(string message, System.Exception cause = null)
			: base(message, cause)
		{
		}
	}
}
