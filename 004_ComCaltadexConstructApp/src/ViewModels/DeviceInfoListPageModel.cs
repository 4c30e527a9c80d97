using System.Collections.ObjectModel;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Screen state of the lists of lines (the downloaded ones, and those on offer for download): the rows,
    /// and whether the delete button shows (hidden in delete mode, when the rows show their tick boxes).
    /// </summary>
    public class DeviceInfoListPageModel : BaseNotifyViewModel
    {
        public ObservableCollection<DeviceInfoListDetail> details { get; } = new ObservableCollection<DeviceInfoListDetail>();

        private bool isShowDeleteBtn = true;

        public bool IsShowDeleteBtn
        {
            get { return isShowDeleteBtn; }
            set { isShowDeleteBtn = value; OnPropertyChanged(); }
        }
    }
}
