using Xamarin.Forms;

namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// One door to the platform's voice recorder and player (registered with DependencyService).
    /// </summary>
    public class MediaHandleProxy : IMediaHandleProxy
    {
        private static readonly MediaHandleProxy instance = new MediaHandleProxy();

        private MediaHandleProxy()
        {
        }

        public static MediaHandleProxy GetInstance()
        {
            return instance;
        }

        private static IMediaHandleProxy Platform => DependencyService.Get<IMediaHandleProxy>();

        public string BeginRecorder(string filePath, string fileType) => Platform.BeginRecorder(filePath, fileType);

        public string StopRecorder() => Platform.StopRecorder();

        public void StartAudioFilePlay(string fileName) => Platform.StartAudioFilePlay(fileName);

        public void StopAudioFilePlay() => Platform.StopAudioFilePlay();

        public int GetRecorderState() => Platform.GetRecorderState();
    }
}
