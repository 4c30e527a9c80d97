// Stand-in for Android's runtime (stubs/Android, see the README): java.io.FileOutputStream, writing a file on the host's disk.
using System.IO;
using Android.Runtime;

namespace Java.IO
{
	[Register("java/io/FileOutputStream", DoNotGenerateAcw = true)]
	public partial class FileOutputStream : OutputStream
	{
		readonly FileStream stream;

		public FileOutputStream(File file)
		{
			try { stream = new FileStream(file.Path, FileMode.Create, FileAccess.Write); }
			catch (System.IO.IOException e) { throw new FileNotFoundException(file.Path + ": " + e.Message); }
		}

		public void Write(byte[] b, int off, int len) => stream.Write(b, off, len);
		public void Close() => stream.Dispose();
	}
}
