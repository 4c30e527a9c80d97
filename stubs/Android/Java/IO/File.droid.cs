// Stand-in for Android's runtime (stubs/Android, see the README): the members of java.io.File that the app uses; a file is a path on the host's disk.
using System.IO;
using Android.Runtime;

namespace Java.IO
{
	public partial class File
	{
		public File(string pathname) : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle(JniStandIn.NewHandle(this), JniHandleOwnership.TransferLocalRef);
			Path = pathname;
		}

		public File(File parent, string child) : this(System.IO.Path.Combine(parent.Path, child)) { }

		public string Path { get; }
		public string AbsolutePath => System.IO.Path.GetFullPath(Path);
		public string Name => System.IO.Path.GetFileName(Path);

		public bool Exists() => System.IO.File.Exists(Path) || Directory.Exists(Path);
		public bool Mkdirs() => !Exists() && Directory.CreateDirectory(Path).Exists;
		// The host keeps its own file modes: a file that exists counts as made readable.
		public bool SetReadable(bool readable, bool ownerOnly) => System.IO.File.Exists(Path);

		public override string ToString() => Path;
	}
}
