// Stand-in for Android's runtime (stubs/Android, see the README): java.net.MalformedURLException.
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Runtime;

namespace Java.Net
{
	[Register("java/net/MalformedURLException", DoNotGenerateAcw = true)]
	public partial class MalformedURLException : Java.IO.IOException
	{
		public MalformedURLException(string message) : base(message) { }
	}
}
