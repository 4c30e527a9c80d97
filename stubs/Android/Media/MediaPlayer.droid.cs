// Stand-in for Android's SDK (stubs/Android, see the README): android.media.MediaPlayer. A plain
// stand-in of the speaker: it plays nothing but keeps its states.
using System.IO;
using Android.Runtime;

namespace Android.Media
{
	[Register("android/media/MediaPlayer", DoNotGenerateAcw = true)]
	public partial class MediaPlayer : Java.Lang.Object
	{
		string source;

		public bool IsPlaying { get; private set; }

		public void SetDataSource(string path)
		{
			if (!File.Exists(path))
				throw new Java.IO.IOException("setDataSource failed: " + path);
			source = path;
		}

		public void Prepare()
		{
			if (source == null)
				throw new Java.Lang.IllegalStateException("prepare called in an invalid state");
		}

		public void Start() => IsPlaying = source != null;
		public void Stop() => IsPlaying = false;
		public void Reset() { IsPlaying = false; source = null; }
		public void Release() => Reset();
	}
}
