using System.Collections.ObjectModel;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Screen state of the work-order list: the orders shown, and whether the day chooser of the history tab shows.
    /// </summary>
    public class WorkOrderListPageModel : BaseNotifyViewModel
    {
        public ObservableCollection<WorkOrderDetail> details { get; } = new ObservableCollection<WorkOrderDetail>();

        private bool isShowDatePick;

        public bool IsShowDatePick
        {
            get { return isShowDatePick; }
            set { isShowDatePick = value; OnPropertyChanged(); }
        }
    }
}
