using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A hidden danger being recorded on a line (RouteId): its kind, section, place, description, when it was
    /// found, whether it will be governed and by when.
    /// </summary>
    public class HiddenDangerRecordDetail : INotifyPropertyChanged
    {
        public string Id { get; set; }
        public string RouteId { get; set; }
        public string HiddenDangerType { get; set; }
        public string IsGovernment { get; set; }
        public string HiddenDangerRanger { get; set; }
        public string HiddenDangerDesc { get; set; }
        public string State { get; set; }

        private string _hiddenDangerFindTime, _planFinishTime, _latitude, _longitude;

        public string HiddenDangerFindTime
        {
            get { return _hiddenDangerFindTime; }
            set { Set(ref _hiddenDangerFindTime, value); }
        }

        public string PlanFinishTime
        {
            get { return _planFinishTime; }
            set { Set(ref _planFinishTime, value); }
        }

        public string Latitude
        {
            get { return _latitude; }
            set { Set(ref _latitude, value); }
        }

        public string Longitude
        {
            get { return _longitude; }
            set { Set(ref _longitude, value); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
