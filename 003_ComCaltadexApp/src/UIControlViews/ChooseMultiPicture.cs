using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// Takes pictures with the device's camera and hands each picture's file on; as a view, shows
    /// the pictures of PictureSource in a row.
    /// </summary>
    public class ChooseMultiPicture : StackLayout
    {
        private List<string> pictureSource = new List<string>();

        public List<string> PictureSource
        {
            get { return pictureSource; }
            set
            {
                pictureSource = value ?? new List<string>();
                Orientation = StackOrientation.Horizontal;
                Children.Clear();
                foreach (var path in pictureSource)
                {
                    Children.Add(new Image { Source = ImageSource.FromFile(path), WidthRequest = 80, HeightRequest = 80 });
                }
            }
        }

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
