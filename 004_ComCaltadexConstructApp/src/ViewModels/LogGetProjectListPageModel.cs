using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// A list of the supervision logs' projects with its year, batch and city company filters
    /// (the pickers' choices and the chosen keys).
    /// </summary>
    public class LogGetProjectListPageModel : INotifyPropertyChanged
    {
        private List<PullDownListEntity> _yearPicker;
        private List<PullDownListEntity> _batchPicker;
        private List<PullDownListEntity> _cityCompanyPicker;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public ObservableCollection<ProjectListDetail> details { get; } = new ObservableCollection<ProjectListDetail>();

        public List<PullDownListEntity> YearPicker
        {
            get { return _yearPicker; }
            set { _yearPicker = value; OnPropertyChanged(nameof(YearPicker)); }
        }

        public List<PullDownListEntity> BatchPicker
        {
            get { return _batchPicker; }
            set { _batchPicker = value; OnPropertyChanged(nameof(BatchPicker)); }
        }

        public List<PullDownListEntity> CityCompanyPicker
        {
            get { return _cityCompanyPicker; }
            set { _cityCompanyPicker = value; OnPropertyChanged(nameof(CityCompanyPicker)); }
        }

        public string Year { get; set; }

        public string Batch { get; set; }

        public string CityCompany { get; set; }
    }
}
