using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The photo row of a point's (or a zone's) form: the photos of one attachment kind, held in
    /// the form's attachment list, with the add-image tile last while the form may be edited. A tap
    /// on TakePhotoCommand takes a photo with the camera, keeps it in the photo attachment folder
    /// and puts the kept file before the tile.
    /// </summary>
    public class PhotoUtils
    {
        private const string AddImage = "JaltaTor.Common.Images.addimage.png";

        private readonly List<string> photoPaths;

        private readonly bool isEnable;

        public PointInfoForConstruct Point { get; }

        public string ZoneId { get; }

        /// <summary>
        /// True while the camera is open, so the page keeps its view model when it disappears.
        /// </summary>
        public bool IsStartSelectPhoto { get; set; }

        /// <summary>
        /// The photos the row shows (the tile left out).
        /// </summary>
        public ObservableCollection<string> Photos { get; } = new ObservableCollection<string>();

        public Command TakePhotoCommand { get; }

        public PhotoUtils(PointInfoForConstruct point, List<string> photoPaths, bool isEnable) : this(photoPaths, isEnable)
        {
            Point = point;
        }

        public PhotoUtils(string zoneId, List<string> photoPaths, bool isEnable) : this(photoPaths, isEnable)
        {
            ZoneId = zoneId;
        }

        private PhotoUtils(List<string> photoPaths, bool isEnable)
        {
            this.photoPaths = photoPaths ?? new List<string>();
            this.isEnable = isEnable;
            TakePhotoCommand = new Command(TakePhoto);
        }

        /// <summary>
        /// Shows the list's photos again, the add-image tile last while the form may be edited.
        /// </summary>
        public void DisplayPhotoByDynamic()
        {
            photoPaths.Remove(AddImage);
            if (isEnable)
            {
                photoPaths.Add(AddImage);
            }
            Photos.Clear();
            foreach (var path in photoPaths.Where(p => p != AddImage))
            {
                Photos.Add(path);
            }
        }

        private async void TakePhoto()
        {
            if (!isEnable || !CrossMedia.Current.IsCameraAvailable)
            {
                return;
            }
            IsStartSelectPhoto = true;
            var file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions { DefaultCamera = CameraDevice.Rear });
            IsStartSelectPhoto = false;
            string path = file == null ? null : UtilsForViewModelsBase.GetAttachFilePath(file.Path, "0");
            if (path == null)
            {
                return;
            }
            photoPaths.Insert(photoPaths.Contains(AddImage) ? photoPaths.IndexOf(AddImage) : photoPaths.Count, path);
            DisplayPhotoByDynamic();
        }
    }
}
