// Stand-in for Android's SDK (stubs/Android, see the README): android.webkit.WebView. A plain
// stand-in of the browser engine: it keeps its settings and the page it was given.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Webkit
{
	[Register("android/webkit/WebView", DoNotGenerateAcw = true)]
	public partial class WebView : AbsoluteLayout
	{
		public WebView(Context context) : base(context) { }
		public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }

		public WebSettings Settings { get; } = new WebSettings();

		/// <summary>Stand-in only: the page loaded last.</summary>
		public string Data { get; private set; }

		public void LoadData(string data, string mimeType, string encoding) => Data = data;
	}
}
