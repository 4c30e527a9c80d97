// Stand-in for Android's runtime (stubs/Android, see the README): java.io.FileNotFoundException.
using System.IO;
using Android.Runtime;

namespace Java.IO
{
	[Register("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
	public partial class FileNotFoundException : IOException
	{
		public FileNotFoundException(string message) : base(message) { }
	}
}
