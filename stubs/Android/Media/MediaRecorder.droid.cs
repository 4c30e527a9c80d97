// Stand-in for Android's SDK (stubs/Android, see the README): android.media.MediaRecorder. A
// plain stand-in of the microphone: it keeps MediaRecorder's order of states (source, format,
// encoder, file, Prepare, Start, Stop) and hears silence: Stop writes the time it ran as silent
// AAC frames (ADTS, 44.1 kHz mono) into the file.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Media
{
	[Register("android/media/MediaRecorder", DoNotGenerateAcw = true)]
	public partial class MediaRecorder : Java.Lang.Object
	{
		string file;
		bool prepared, recording;
		DateTime started;

		/// <summary>One ADTS frame of AAC-LC silence: its 7-byte header (11 bytes long) and a silent raw block; it lasts 1024 samples.</summary>
		static readonly byte[] SilentFrame = { 0xFF, 0xF1, 0x50, 0x40, 0x01, 0x7F, 0xFC, 0x01, 0x40, 0x20, 0x07 };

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
			started = DateTime.Now;
		}

		public void Stop()
		{
			if (!recording)
				throw new Java.Lang.IllegalStateException("stop called in an invalid state");
			recording = false;
			using var output = File.Open(file, FileMode.Append);
			for (double heard = 0; heard < (DateTime.Now - started).TotalSeconds; heard += 1024 / 44100.0)
				output.Write(SilentFrame);
		}

		public void Reset() { file = null; prepared = recording = false; }
		public void Release() => Reset();
	}
}
