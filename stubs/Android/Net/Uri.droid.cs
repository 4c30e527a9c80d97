// Stand-in for Android's SDK (stubs/Android, see the README): android.net.Uri.
using Android.Runtime;

namespace Android.Net
{
	[Register("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object
	{
		readonly string uri;

		protected Uri(string uri) { this.uri = uri; }

		public static Uri Parse(string uriString) => new StringUri(uriString);
		public static Uri FromFile(Java.IO.File file) => new StringUri("file://" + file.AbsolutePath);

		public string Scheme => uri.Contains(":") ? uri.Substring(0, uri.IndexOf(':')) : null;

		public override string ToString() => uri;

		sealed class StringUri : Uri
		{
			public StringUri(string uri) : base(uri) { }
		}
	}
}
