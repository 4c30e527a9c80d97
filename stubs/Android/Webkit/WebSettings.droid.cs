// Stand-in for Android's SDK (stubs/Android, see the README): android.webkit.WebSettings.
using Android.Runtime;

namespace Android.Webkit
{
	[Register("android/webkit/WebSettings", DoNotGenerateAcw = true)]
	public partial class WebSettings : Java.Lang.Object
	{
		internal WebSettings() { }

		public bool JavaScriptEnabled { get; set; }
		public bool UseWideViewPort { get; set; }
		public bool DomStorageEnabled { get; set; }
		public bool AllowFileAccess { get; set; } = true;
		public bool AllowFileAccessFromFileURLs { get; set; }
		public bool AllowUniversalAccessFromFileURLs { get; set; }
		public bool AllowContentAccess { get; set; } = true;
		public bool DatabaseEnabled { get; set; }
		public bool SaveFormData { get; set; }
		public bool LoadWithOverviewMode { get; set; }
		public string DefaultTextEncodingName { get; set; } = "UTF-8";
		public bool AppCacheEnabled { get; private set; }
		public bool SupportZoom { get; private set; } = true;

		public void SetAppCacheEnabled(bool flag) => AppCacheEnabled = flag;
		public void SetSupportZoom(bool support) => SupportZoom = support;
	}
}
