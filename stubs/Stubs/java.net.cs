// Stand-in for the Java class library's java.net: only what the converted code calls.
using System.Text;
using System.Web;

namespace java.net
{
	public static class URLEncoder
	{
		/// <summary>Encodes text for a query string in the named charset, a space as "+".</summary>
		public static string encode(string s, string enc)
		{
			return HttpUtility.UrlEncode(s, Encoding.GetEncoding(enc));
		}
	}
}
