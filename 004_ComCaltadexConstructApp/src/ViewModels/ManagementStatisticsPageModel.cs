using System.Collections.ObjectModel;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Screen state of the material statistics: the board's figures and headers, with its own rows and date range.
    /// </summary>
    public class ManagementStatisticsPageModel : ManagementBoardPageModel
    {
        public ObservableCollection<ManagementStatisticsDetail> managementStatisticsList = new ObservableCollection<ManagementStatisticsDetail>();

        private string _startTime;
        private string _endTime;

        public string StartTime
        {
            get { return _startTime; }
            set
            {
                _startTime = value;
                OnPropertyChanged("StartTime");
            }
        }

        public string EndTime
        {
            get { return _endTime; }
            set
            {
                _endTime = value;
                OnPropertyChanged("EndTime");
            }
        }
    }
}
