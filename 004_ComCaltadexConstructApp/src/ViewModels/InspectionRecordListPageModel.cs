using System.Collections.ObjectModel;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Screen state of the patrol inspection records: the rows, and which of the add button, the delete
    /// button and the delete bar (delete mode) show.
    /// </summary>
    public class InspectionRecordListPageModel : BaseNotifyViewModel
    {
        public ObservableCollection<InspectionDetail> details { get; } = new ObservableCollection<InspectionDetail>();

        private bool isShowDeleteBtn, isShowDeleteLayout, isShowAddButton = true;

        public bool IsShowDeleteBtn
        {
            get { return isShowDeleteBtn; }
            set { isShowDeleteBtn = value; OnPropertyChanged(); }
        }

        public bool IsShowDeleteLayout
        {
            get { return isShowDeleteLayout; }
            set { isShowDeleteLayout = value; OnPropertyChanged(); }
        }

        public bool IsShowAddButton
        {
            get { return isShowAddButton; }
            set { isShowAddButton = value; OnPropertyChanged(); }
        }
    }
}
