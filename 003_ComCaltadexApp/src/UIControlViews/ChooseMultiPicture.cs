using System;
using System.Threading.Tasks;
using Plugin.Media;
using Plugin.Media.Abstractions;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// Takes pictures with the device's camera and hands each picture's file on.
    /// </summary>
    public class ChooseMultiPicture
    {
        /// <summary>
        /// Takes one photo with that camera and passes its file path to taken; nothing is passed
        /// when there is no camera or no photo was taken.
        /// </summary>
        public async void Photograph(Func<string, Task> taken, CameraDevice cameraDevice)
        {
            if (!CrossMedia.Current.IsCameraAvailable)
            {
                return;
            }
            var file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions { DefaultCamera = cameraDevice });
            if (file != null)
            {
                await taken(file.Path);
            }
        }
    }
}
