namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// The platform's voice recorder and player, reached through MediaHandleProxy.
    /// </summary>
    public interface IMediaHandleProxy
    {
        string BeginRecorder(string filePath, string fileType);

        string StopRecorder();

        void StartAudioFilePlay(string fileName);

        void StopAudioFilePlay();

        int GetRecorderState();
    }
}
