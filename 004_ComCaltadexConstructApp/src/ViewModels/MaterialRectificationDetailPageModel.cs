using System.Collections.ObjectModel;
using System.ComponentModel;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// A card on the rectification page: the device's maker, model and number or the material's counts, its
    /// check items, and the bottom button's text (返回 once the rectification is finished).
    /// </summary>
    public class MaterialRectificationDetailPageModel : INotifyPropertyChanged
    {
        private string bottomText = "保存";

        public event PropertyChangedEventHandler PropertyChanged;

        public ObservableCollection<InspectionContentDetailEx> inspectionContentDetailExList { get; } = new ObservableCollection<InspectionContentDetailEx>();

        public string BottomText
        {
            get { return bottomText; }
            set { bottomText = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BottomText")); }
        }

        public bool IsDevice { get; set; }

        public string Manufacturer { get; set; }

        public string DeviceModel { get; set; }

        public string DeviceCode { get; set; }

        public string ReciveCount { get; set; }

        public string SampleCount { get; set; }

        public string TestCount { get; set; }

        public string UnqualifCount { get; set; }
    }
}
