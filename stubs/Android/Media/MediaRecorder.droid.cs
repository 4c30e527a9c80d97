// Stand-in for Android's SDK (stubs/Android, see the README): android.media.MediaRecorder. A
// plain stand-in of the microphone: it keeps MediaRecorder's order of states (source, format,
// encoder, file, Prepare, Start, Stop) and writes no sound into the file.
using System.IO;
using Android.Runtime;

namespace Android.Media
{
	[Register("android/media/MediaRecorder", DoNotGenerateAcw = true)]
	public partial class MediaRecorder : Java.Lang.Object
	{
		string file;
		bool prepared, recording;

		public void SetAudioSource([GeneratedEnum] AudioSource audioSource) { }
		public void SetOutputFormat([GeneratedEnum] OutputFormat outputFormat) { }
		public void SetAudioEncoder([GeneratedEnum] AudioEncoder audioEncoder) { }
		public void SetOutputFile(string path) => file = path;

		public void Prepare()
		{
			if (file == null)
				throw new Java.Lang.IllegalStateException("No output file specified");
			File.Open(file, FileMode.OpenOrCreate).Dispose();
			prepared = true;
		}

		public void Start()
		{
			if (!prepared)
				throw new Java.Lang.IllegalStateException("start called in an invalid state");
			recording = true;
		}

		public void Stop()
		{
			if (!recording)
				throw new Java.Lang.IllegalStateException("stop called in an invalid state");
			recording = false;
		}

		public void Reset() { file = null; prepared = recording = false; }
		public void Release() => Reset();
	}
}
