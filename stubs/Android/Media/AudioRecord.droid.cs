// Stand-in for Android's SDK (stubs/Android, see the README): android.media.AudioRecord. The
// stand-in microphone hears silence: a read fills the buffer with zeros.
using System;
using Android.Runtime;

namespace Android.Media
{
	[Register("android/media/AudioRecord", DoNotGenerateAcw = true)]
	public partial class AudioRecord : Java.Lang.Object
	{
		readonly int sampleRate;

		public AudioRecord([GeneratedEnum] AudioSource audioSource, int sampleRateInHz, [GeneratedEnum] ChannelIn channelConfig, [GeneratedEnum] Encoding audioFormat, int bufferSizeInBytes)
		{
			sampleRate = sampleRateInHz;
		}

		public RecordState RecordingState { get; private set; } = RecordState.Stopped;

		public static int GetMinBufferSize(int sampleRateInHz, [GeneratedEnum] ChannelIn channelConfig, [GeneratedEnum] Encoding audioFormat) => sampleRateInHz / 25 * 2;

		public void StartRecording() => RecordingState = RecordState.Recording;
		public void Stop() => RecordingState = RecordState.Stopped;
		public void Release() => RecordingState = RecordState.Stopped;

		public int Read(short[] audioData, int offsetInShorts, int sizeInShorts)
		{
			if (RecordingState != RecordState.Recording)
				return -3;
			Array.Clear(audioData, offsetInShorts, sizeInShorts);
			return sizeInShorts;
		}
	}
}
