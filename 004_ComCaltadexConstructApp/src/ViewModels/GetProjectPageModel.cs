using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The download page's filter: the side panel's working year and batch choices (Years, Batchs) and
    /// the committed ones the query sends (lstYear, lstBatch), with the city and county companies.
    /// </summary>
    public class GetProjectPageModel : INotifyPropertyChanged
    {
        private bool _isShowRightPanel;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsShowRightPanel
        {
            get { return _isShowRightPanel; }
            set
            {
                _isShowRightPanel = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsShowRightPanel"));
            }
        }

        public ObservableCollection<string> Years { get; set; } = new ObservableCollection<string>();

        public ObservableCollection<string> Batchs { get; set; } = new ObservableCollection<string>();

        public List<string> lstYear { get; set; }

        public List<string> lstBatch { get; set; }

        public string CityCompany { get; set; }

        public string CountyCompany { get; set; }
    }
}
