// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README): the app's
// private store that Forms caches downloaded images in, a folder under the temp folder.
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	internal partial class AndroidStorage : IIsolatedStorageFile
	{
		static readonly string root = Path.Combine(Path.GetTempPath(), "forms-store");

		static string Full(string path) => Path.Combine(root, path);

		public Task CreateDirectoryAsync(string path)
		{
			Directory.CreateDirectory(Full(path));
			return Task.CompletedTask;
		}

		public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

		public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

		public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

		public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.None);

		public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Full(path)));
			return Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
		}
	}
}
