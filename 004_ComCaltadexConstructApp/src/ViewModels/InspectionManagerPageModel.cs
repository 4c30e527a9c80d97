using System.Collections.ObjectModel;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Screen state of one patrol inspection: its violations, the chosen inspection mode, and whether it may
    /// be changed (not once uploaded).
    /// </summary>
    public class InspectionManagerPageModel : BaseNotifyViewModel
    {
        public ObservableCollection<ViolationListDetail> details { get; } = new ObservableCollection<ViolationListDetail>();

        private string inspectionMode;
        private bool isEnable = true;

        public string InspectionMode
        {
            get { return inspectionMode; }
            set { inspectionMode = value; OnPropertyChanged(); }
        }

        public bool IsEnable
        {
            get { return isEnable; }
            set { isEnable = value; OnPropertyChanged(); }
        }
    }
}
