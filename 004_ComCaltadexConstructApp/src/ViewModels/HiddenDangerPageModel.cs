using System.Collections.Generic;
using Com.Caltadex.App.ViewModels;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Screen state of a hidden danger's governance: whether the user may change it, whether it is governed
    /// (and so needs a planned date), the governance photos (PhotoList; a photo taken with the camera is kept
    /// in the attachment folder) and the photos taken when it was recorded (InputPhotoList).
    /// </summary>
    public class HiddenDangerPageModel : BaseNotifyViewModel
    {
        private string isGovernment;
        private bool isEnable, isStarEnable;
        private List<string> photoList = new List<string>(), inputPhotoList = new List<string>();

        public string IsGovernment
        {
            get { return isGovernment; }
            set { isGovernment = value; OnPropertyChanged(); }
        }

        public bool IsEnable
        {
            get { return isEnable; }
            set { isEnable = value; OnPropertyChanged(); }
        }

        public bool IsStarEnable
        {
            get { return isStarEnable; }
            set { isStarEnable = value; OnPropertyChanged(); }
        }

        public List<string> PhotoList
        {
            get { return photoList; }
            set { photoList = value; OnPropertyChanged(); }
        }

        public List<string> InputPhotoList
        {
            get { return inputPhotoList; }
            set { inputPhotoList = value; OnPropertyChanged(); }
        }

        public Command TakePhotoCommand => new Command(async () =>
        {
            var file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions { DefaultCamera = CameraDevice.Rear });
            if (file != null)
            {
                PhotoList = new List<string>(PhotoList) { UtilsForViewModelsBase.GetAttachFilePath(file.Path, "0") };
            }
        });
    }
}
