using System.Collections.Generic;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Screen state of a work order's step: its title, its photos, the watermark lines of the next photo, and whether it
    /// may be changed.
    /// </summary>
    public class ConstructionManagePageModel : BaseNotifyViewModel
    {
        private string titleName;
        private bool isEnable;
        private List<string> photoListConstruction = new List<string>();

        public string TitleName
        {
            get { return titleName; }
            set { titleName = value; OnPropertyChanged(); }
        }

        public bool IsEnable
        {
            get { return isEnable; }
            set { isEnable = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// The paths of the step's photos (the photo view adds the ones taken to this list).
        /// </summary>
        public List<string> PhotoListConstruction
        {
            get { return photoListConstruction; }
            set { photoListConstruction = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// The lines written on the next photo (施工记录, weather, place, project, time).
        /// </summary>
        public List<string> WaterMarkSource { get; set; }
    }
}
