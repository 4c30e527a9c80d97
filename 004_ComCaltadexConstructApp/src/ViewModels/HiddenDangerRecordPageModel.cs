using System.Collections.Generic;
using Com.Caltadex.App.ViewModels;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Screen state of a hidden danger being recorded: its kind, whether it will be governed (and so needs a
    /// planned date), whether its place is set, and its photos (a photo taken with the camera is kept in the
    /// attachment folder).
    /// </summary>
    public class HiddenDangerRecordPageModel : BaseNotifyViewModel
    {
        private string hiddenDangerType, isGovernment;
        private bool isStarEnable, isLocationEnable;
        private List<string> photoList = new List<string>();

        public string HiddenDangerType
        {
            get { return hiddenDangerType; }
            set { hiddenDangerType = value; OnPropertyChanged(); }
        }

        public string IsGovernment
        {
            get { return isGovernment; }
            set { isGovernment = value; OnPropertyChanged(); }
        }

        public bool IsStarEnable
        {
            get { return isStarEnable; }
            set { isStarEnable = value; OnPropertyChanged(); }
        }

        public bool IsLocationEnable
        {
            get { return isLocationEnable; }
            set { isLocationEnable = value; OnPropertyChanged(); }
        }

        public List<string> PhotoList
        {
            get { return photoList; }
            set { photoList = value; OnPropertyChanged(); }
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
