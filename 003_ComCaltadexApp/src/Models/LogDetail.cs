using System.ComponentModel;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A supervision log (监理日志) of a project as its list and detail pages show it: the day's
    /// weather and temperatures, the text, who wrote it when, and its upload state.
    /// </summary>
    public class LogDetail : INotifyPropertyChanged
    {
        private bool _isChecked;
        private bool _isShowCheckBox;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Id { get; set; }
        public string ProId { get; set; }
        public string LogDate { get; set; }
        public string LogBody { get; set; }
        public string DayWeather { get; set; }
        public string NightWeathern { get; set; }
        public string MaxTemperature { get; set; }
        public string MinTemperature { get; set; }
        public string CreatedPerson { get; set; }
        public string CreatedTime { get; set; }
        public string BelongUnit { get; set; }
        public string UploadState { get; set; }
        public string UploadTime { get; set; }
        public string UploadDate { get; set; }
        public string DetailDay { get; set; }
        public string Day { get; set; }
        public string UploadTimeColor { get; set; }
        public string UploadStateColor { get; set; }

        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                _isChecked = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsChecked)));
            }
        }

        public bool IsShowCheckBox
        {
            get { return _isShowCheckBox; }
            set
            {
                _isShowCheckBox = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsShowCheckBox)));
            }
        }
    }
}
