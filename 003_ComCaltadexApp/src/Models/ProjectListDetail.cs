using System.ComponentModel;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A project of the supervision logs as its lists show it: name, year, batch, city company,
    /// supervising unit (JlName), when it was fetched and how many of its logs are (not) uploaded.
    /// </summary>
    public class ProjectListDetail : INotifyPropertyChanged
    {
        private bool _isChecked;
        private bool _isShowCheckBox;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Id { get; set; }
        public string ProName { get; set; }
        public string ProYear { get; set; }
        public string ProBatch { get; set; }
        public string ProMunicipalCompany { get; set; }
        public string JlName { get; set; }
        public string GetProTime { get; set; }
        public string NoUploadLogNum { get; set; }
        public string NoUploadLogNumColor { get; set; }
        public string UploadLogNum { get; set; }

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
