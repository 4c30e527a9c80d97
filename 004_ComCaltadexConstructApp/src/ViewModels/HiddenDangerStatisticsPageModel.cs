using System.Collections.ObjectModel;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Screen state of the fire hidden-danger statistics.
    /// </summary>
    public class HiddenDangerStatisticsPageModel : BaseNotifyViewModel
    {
        public ObservableCollection<HiddenDangerStatisticsDetail> details { get; } = new ObservableCollection<HiddenDangerStatisticsDetail>();

        private string title;

        /// <summary>
        /// The unit whose subunits are shown (none on the first level).
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value; OnPropertyChanged(); }
        }
    }
}
