// Stand-in for Android's runtime (stubs/Android, see the README): java.net.URLConnection.
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Runtime;

namespace Java.Net
{
	[Register("java/net/URLConnection", DoNotGenerateAcw = true)]
	public abstract partial class URLConnection : Java.Lang.Object
	{
		protected URLConnection(Uri url) { Url = url; }

		internal Uri Url { get; }
		public int ConnectTimeout { get; set; }
		public abstract System.IO.Stream InputStream { get; }
	}
}
