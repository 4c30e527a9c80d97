// Stand-in for Android's SDK (stubs/Android, see the README): android.view.InflateException.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
	[Register("android/view/InflateException", DoNotGenerateAcw = true)]
	public partial class InflateException : Java.Lang.RuntimeException
	{
		public InflateException(string message) : base(message) { }
	}
}
