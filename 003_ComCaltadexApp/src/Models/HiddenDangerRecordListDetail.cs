using System.ComponentModel;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One hidden danger in a line's lists: its kind, section, when found, state and when last submitted, and
    /// whether it is ticked for the submit.
    /// </summary>
    public class HiddenDangerRecordListDetail : INotifyPropertyChanged
    {
        public string Id { get; set; }
        public string HiddenDangerType { get; set; }
        public string HiddenDangerRanger { get; set; }
        public string HiddenDangerFindTime { get; set; }
        public string State { get; set; }
        public string SubmitTime { get; set; }

        private bool _isChecked;
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                _isChecked = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsChecked)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
