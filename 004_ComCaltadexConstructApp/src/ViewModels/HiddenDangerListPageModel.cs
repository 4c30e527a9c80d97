using System.Collections.ObjectModel;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Screen state of a line's hidden dangers (to open, or to tick for the submit).
    /// </summary>
    public class HiddenDangerListPageModel : BaseNotifyViewModel
    {
        public ObservableCollection<HiddenDangerRecordListDetail> details { get; } = new ObservableCollection<HiddenDangerRecordListDetail>();
    }
}
