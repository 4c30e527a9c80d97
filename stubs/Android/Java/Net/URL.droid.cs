// Stand-in for Android's runtime (stubs/Android, see the README): java.net.URL and its HTTP connection, fetched with .NET's HttpClient.
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Runtime;

namespace Java.Net
{
	[Register("java/net/URL", DoNotGenerateAcw = true)]
	public sealed partial class URL : Java.Lang.Object
	{
		readonly Uri uri;

		public URL(string spec)
		{
			if (!Uri.TryCreate(spec, UriKind.Absolute, out uri))
				throw new MalformedURLException("no protocol: " + spec);
		}

		public URLConnection OpenConnection() => new HttpURLConnection(uri);

		public override string ToString() => uri.ToString();
	}
}
