// Stand-in for Plugin.Media (not served): the device's camera. The stand-in device's camera sees the newest
// picture in the folder camera/ of the device's data folder (a blank picture while that folder is empty);
// a photo taken is a copy of what it sees, kept as a new file in the device's storage (Pictures/IMG_<time>.jpg,
// named as the device's camera names its photos).
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static Abstractions.IMedia Current { get; set; } = new StandInCamera();

        class StandInCamera : Abstractions.IMedia
        {
            public bool IsCameraAvailable => true;

            public Task<Abstractions.MediaFile> TakePhotoAsync(Abstractions.StoreCameraMediaOptions options)
            {
                string seen = Sees();
                string folder = Directory.CreateDirectory(Path.Combine(Android.App.Application.DataFolder, "Pictures")).FullName;
                string path = Path.Combine(folder, "IMG_" + DateTime.Now.ToString("yyyyMMdd_HHmmssfff") + ".jpg");
                File.Copy(seen, path);
                return Task.FromResult(new Abstractions.MediaFile(path));
            }
        }

        /// <summary>Stand-in only: the picture the device's camera sees now (the newest file of camera/, else a blank picture).</summary>
        public static string Sees()
        {
            var camera = Directory.CreateDirectory(Path.Combine(Android.App.Application.DataFolder, "camera"));
            var newest = camera.GetFiles().Where(f => f.Name != ".blank.png").OrderByDescending(f => f.LastWriteTimeUtc).FirstOrDefault();
            if (newest != null)
            {
                return newest.FullName;
            }
            string blank = Path.Combine(camera.FullName, ".blank.png");
            File.WriteAllBytes(blank, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAIAAACQkWg2AAAAFElEQVR42mP4TyJgGNUwqmH4agAAr639H23ooMoAAAAASUVORK5CYII="));
            return blank;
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
