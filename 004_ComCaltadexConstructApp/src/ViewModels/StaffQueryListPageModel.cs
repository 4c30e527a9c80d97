using System.Collections.ObjectModel;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The rows of the staff qualification list.
    /// </summary>
    public class StaffQueryListPageModel
    {
        public ObservableCollection<StaffQueryDetail> staffQueryDetailList { get; } = new ObservableCollection<StaffQueryDetail>();
    }
}
