using System.Collections.Generic;
using System.Collections.ObjectModel;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Screen state of the week plan list: the plans shown and the side filter (unit, time span) with its choices.
    /// </summary>
    public class WeekPlanListPageModel : BaseNotifyViewModel
    {
        public ObservableCollection<WeekPlanDetail> details { get; } = new ObservableCollection<WeekPlanDetail>();

        /// <summary>
        /// The unit filtered on: the chosen county, else the chosen city.
        /// </summary>
        public string DeptId { get; set; }

        public string StartTime { get; set; }

        public string EndTime { get; set; }

        public string CityCompany { get; set; }

        public string CountyCompany { get; set; }

        public List<PullDownListEntity> CityCompanyPicker { get; set; } = new List<PullDownListEntity>();

        public List<PullDownListEntity> CountyCompanyPicker { get; set; } = new List<PullDownListEntity>();

        private bool isShowRightPanel;

        public bool IsShowRightPanel
        {
            get { return isShowRightPanel; }
            set { isShowRightPanel = value; OnPropertyChanged(); }
        }
    }
}
