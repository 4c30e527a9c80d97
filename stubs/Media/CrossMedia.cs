// Stand-in for Plugin.Media (not served): the device's camera. The stand-in device has none, so a photo is never taken.
using System.Threading.Tasks;

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static Abstractions.IMedia Current { get; set; } = new NoCamera();

        class NoCamera : Abstractions.IMedia
        {
            public bool IsCameraAvailable => false;

            public Task<Abstractions.MediaFile> TakePhotoAsync(Abstractions.StoreCameraMediaOptions options) => Task.FromResult<Abstractions.MediaFile>(null);
        }
    }
}

namespace Plugin.Media.Abstractions
{
    public interface IMedia
    {
        bool IsCameraAvailable { get; }

        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
    }

    public class StoreCameraMediaOptions
    {
        public CameraDevice DefaultCamera { get; set; }
    }

    public class MediaFile
    {
        public MediaFile(string path) { Path = path; }

        public string Path { get; }
    }
}
