using System.Collections.ObjectModel;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The arrivals of a require plan in the chosen tab, and whether the user may check them.
    /// </summary>
    public class ArrivalCheckProjectListPageModel
    {
        public ObservableCollection<MaterialDescDetail> descList { get; } = new ObservableCollection<MaterialDescDetail>();

        public bool IsEdit { get; set; }
    }
}
