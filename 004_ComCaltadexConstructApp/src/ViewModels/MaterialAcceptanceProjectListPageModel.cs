using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The delivered materials on offer for acceptance, the filters the query sends (units, years,
    /// batches, project and material types, arrival days; "请选择" is an unset day) and whether the
    /// empty-list notice shows.
    /// </summary>
    public class MaterialAcceptanceProjectListPageModel : INotifyPropertyChanged
    {
        private bool isShowNullView;

        public event PropertyChangedEventHandler PropertyChanged;

        public ObservableCollection<MaterialAcceptanceProjectEx> materialAcceptanceList { get; } = new ObservableCollection<MaterialAcceptanceProjectEx>();

        public List<string> countyCompanyList { get; set; }

        public List<string> lstYear { get; set; }

        public List<string> lstBatch { get; set; }

        public List<string> projectType { get; set; }

        public List<string> materialType { get; set; }

        private string startTime = "请选择", endTime = "请选择";

        public string StartTime
        {
            get { return startTime; }
            set { startTime = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(StartTime))); }
        }

        public string EndTime
        {
            get { return endTime; }
            set { endTime = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(EndTime))); }
        }

        public bool IsShowNullView
        {
            get { return isShowNullView; }
            set
            {
                isShowNullView = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsShowNullView)));
            }
        }
    }
}
