/*
 * Records microphone audio into timestamped files, plays audio files back and checks whether the
 * microphone can be read. BeginRecorder and StopRecorder share the recorder and stopwatch fields
 * and are called in that order: the first creates the output file and starts both, and the second
 * releases the recorder and reports the elapsed seconds. Playback keeps one MediaPlayer in a
 * field, which each start replaces and StopAudioFilePlay releases. GetRecorderState uses its own
 * AudioRecord and returns one of the three state constants.
 */
using Android.Media;
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Com.Caltadex.App.Utils.Droid
{
    public class MediaHandleForAndroid : IMediaHandleProxy
    {
        /// <summary>
        /// Public, unlike the other two states; GetRecorderState returns it when StartRecording
        /// succeeded but the state is not Recording.
        /// </summary>
        public const int STATE_RECORDING = -2;
        private const int STATE_NO_PERMISSION = -1;
        private const int STATE_SUCCESS = 1;

        private static readonly Log.ILogger Logger = Log.LoggerFactory.GetLogger(typeof(MediaHandleForAndroid));

        private MediaRecorder recorder;
        private Stopwatch stopwatch;
        private MediaPlayer player;

        /// <summary>
        /// Names the file from local time as yyyyMMddhhmmssffff, with 12-hour hours and four digits
        /// of fractional seconds. An empty file is created so the path exists before the recorder
        /// writes to it.
        /// </summary>
        private string GetFileName(string filePath, string fileType)
        {
            string fileName = Path.Combine(filePath, DateTime.Now.ToString("yyyyMMddhhmmssffff") + "." + fileType);
            if (!File.Exists(fileName))
            {
                File.Create(fileName).Close();
            }
            return fileName;
        }

        private void InitialRecorderSetting(MediaRecorder settingRecoder, string fileType)
        {
            var outputFormat = OutputFormat.Default;
            var audioEncoder = AudioEncoder.Default;
            // Only the exact lowercase "aac" selects ADTS output with the AAC encoder. Any other
            // type keeps the platform defaults, while the file still has the given extension.
            if (fileType == "aac")
            {
                outputFormat = OutputFormat.AacAdts;
                audioEncoder = AudioEncoder.Aac;
            }
            settingRecoder.SetOutputFormat(outputFormat);
            settingRecoder.SetAudioEncoder(audioEncoder);
        }

        public string BeginRecorder(string filePath, string fileType)
        {
            string fileName = GetFileName(filePath, fileType);
            if (recorder == null)
            {
                recorder = new MediaRecorder();
            }
            // MediaRecorder needs this order: audio source, then output format, then encoder, then
            // output file, then Prepare and Start.
            recorder.SetAudioSource(AudioSource.Mic);
            InitialRecorderSetting(recorder, fileType);
            recorder.SetOutputFile(fileName);
            // A failed Prepare or Start is only logged. The stopwatch still starts, the file name
            // is still returned, and the recorder stays in the field for StopRecorder to release.
            try
            {
                recorder.Prepare();
                recorder.Start();
            }
            catch (Java.IO.IOException ex)
            {
                var exceptionMessage = "method:BeginRecorder, errormsg:" + ex.Message + ",Recorder start throw IOException";
                Logger.Logger_Error(new IOException(exceptionMessage, ex));
            }
            catch (Java.Lang.IllegalStateException ex)
            {
                var exceptionMessage = "method:BeginRecorder, errormsg:" + ex.Message + ",Recorder start throw IllegalStateException";
                Logger.Logger_Error(new Java.Lang.IllegalStateException(exceptionMessage, ex));
            }
            stopwatch = new Stopwatch();
            stopwatch.Start();
            return fileName;
        }

        public string StopRecorder()
        {
            try
            {
                // The field is cleared after Release, so the next BeginRecorder creates a new
                // recorder. Stop throws a RuntimeException when no valid audio was captured, for
                // example right after starting; the catch still resets and releases the recorder.
                recorder?.Stop();
                recorder?.Reset();
                recorder?.Release();
                recorder = null;
            }
            catch (Java.Lang.RuntimeException ex)
            {
                recorder?.Reset();
                recorder?.Release();
                recorder = null;
                var exceptionMessage = "method:StopRecorder, errormsg:" + ex.Message + ",Stop Recorder throw RuntimeException";
                Logger.Logger_Error(new Java.Lang.RuntimeException(exceptionMessage, ex));
            }
            // The whole number of elapsed seconds is returned. Calling this before BeginRecorder
            // has ever run throws, because stopwatch is null.
            return ((int)stopwatch.Elapsed.TotalSeconds).ToString();
        }

        /// <summary>
        /// Any previous player is stopped and released before a new player is created on each call;
        /// StopAudioFilePlay releases the current one.
        /// </summary>
        public void StartAudioFilePlay(string fileName)
        {
            try
            {
                StopAudioFilePlay();
                player = new MediaPlayer();
                player.SetDataSource(fileName);
                // Prepare loads the file synchronously. After any of the caught failures, the new
                // player stays in the field until the next StopAudioFilePlay releases it.
                player.Prepare();
                player.Start();
            }
            catch (Java.Lang.IllegalArgumentException ex)
            {
                var exceptionMessage = "method:StartAudioFilePlay, errormsg:" + ex.Message + ",AudioFilePlay start throw IllegalArgumentException";
                Logger.Logger_Error(new Java.Lang.IllegalArgumentException(exceptionMessage, ex));
            }
            catch (Java.Lang.SecurityException ex)
            {
                var exceptionMessage = "method:StartAudioFilePlay, errormsg:" + ex.Message + ",AudioFilePlay start throw SecurityException";
                Logger.Logger_Error(new Java.Lang.SecurityException(exceptionMessage, ex));
            }
            catch (Java.Lang.IllegalStateException ex)
            {
                var exceptionMessage = "method:StartAudioFilePlay, errormsg:" + ex.Message + ",AudioFilePlay start throw IllegalStateException";
                Logger.Logger_Error(new Java.Lang.IllegalStateException(exceptionMessage, ex));
            }
            catch (Java.IO.IOException ex)
            {
                var exceptionMessage = "method:StartAudioFilePlay, errormsg:" + ex.Message + ",AudioFilePlay start throw IOException";
                Logger.Logger_Error(new IOException(exceptionMessage, ex));
            }
        }

        public void StopAudioFilePlay()
        {
            try
            {
                // Stop throws IllegalStateException in states where stopping is not allowed. It is
                // ignored so that Reset and Release still run; with no player, every step is
                // skipped.
                player?.Stop();
            }
            catch (Java.Lang.IllegalStateException)
            {
            }
            player?.Reset();
            player?.Release();
            player?.Dispose();
            player = null;
        }

        public int GetRecorderState()
        {
            int frequency = 44100;
            //格式
            var channelConfiguration = ChannelIn.Mono;
            //16Bit
            var audioEncoding = Android.Media.Encoding.Pcm16bit;

            // The minimum buffer for 44100 Hz mono 16-bit PCM. The AudioRecord gets a hundred
            // times this, and the read buffer holds recBufSize samples.
            int recBufSize = AudioRecord.GetMinBufferSize(frequency, channelConfiguration, audioEncoding);
            //录音组件
            AudioRecord audioRecord = new AudioRecord(
                                 // 指定音频来源，这里为麦克风
                                 AudioSource.Mic,
                                 44100,
                                 ChannelIn.Mono,
                                 Android.Media.Encoding.Pcm16bit,
                                 recBufSize * 100);
            short[] buffer = new short[recBufSize];
            // The outcome maps to a state: an exception from StartRecording gives
            // STATE_NO_PERMISSION, a state other than Recording gives STATE_RECORDING, a read of
            // zero or fewer samples gives STATE_NO_PERMISSION, and otherwise the result is
            // STATE_SUCCESS. Each of these paths releases the AudioRecord before returning.
            try
            {
                // 开始录制  
                audioRecord.StartRecording();
            }
            catch (Java.Lang.Exception e)
            {
                audioRecord.Release();

                var exceptionMessage = "method:GetRecorderState, errormsg:" + e.Message + ",Get recorder state failed";
                Logger.Logger_Error(new Java.Lang.Exception(exceptionMessage, e));
                return STATE_NO_PERMISSION;
            }

            // 检查录音状态
            if (audioRecord.RecordingState != RecordState.Recording)
            {
                audioRecord.Stop();
                audioRecord.Release();
                return STATE_RECORDING;
            }

            // 检查录音权限
            if (audioRecord.Read(buffer, 0, buffer.Length) <= 0)
            {
                audioRecord.Stop();
                audioRecord.Release();
                return STATE_NO_PERMISSION;
            }

            audioRecord.Stop();
            audioRecord.Release();
            return STATE_SUCCESS;
        }
    }
}
