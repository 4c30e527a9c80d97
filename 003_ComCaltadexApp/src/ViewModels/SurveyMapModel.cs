using System.ComponentModel;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// What the survey map page shows: its title, the tapped project point's name, batch, year and
    /// voltage, and whether the right panel (map types) is open.
    /// </summary>
    public class SurveyMapModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        string _titleName, _name, _batch, _year, _voltage;
        bool _isShowRightPanel;

        public string TitleName
        {
            get { return _titleName; }
            set { _titleName = value; OnPropertyChanged("TitleName"); }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; OnPropertyChanged("Name"); }
        }
        public string Batch
        {
            get { return _batch; }
            set { _batch = value; OnPropertyChanged("Batch"); }
        }
        public string Year
        {
            get { return _year; }
            set { _year = value; OnPropertyChanged("Year"); }
        }
        public string Voltage
        {
            get { return _voltage; }
            set { _voltage = value; OnPropertyChanged("Voltage"); }
        }
        public bool IsShowRightPanel
        {
            get { return _isShowRightPanel; }
            set { _isShowRightPanel = value; OnPropertyChanged("IsShowRightPanel"); }
        }
    }
}
