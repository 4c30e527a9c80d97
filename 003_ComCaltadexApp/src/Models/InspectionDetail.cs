using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One row of the patrol inspection records (巡视检查记录): the project, work order, date, state and
    /// count of violations, and whether the row shows its tick box in delete mode and is ticked.
    /// </summary>
    public class InspectionDetail : INotifyPropertyChanged
    {
        public string Id { get; set; }
        public string ProName { get; set; }
        public string DayCode { get; set; }
        public string InspectionTime { get; set; }
        public string State { get; set; }
        public string ViolationNum { get; set; }
        public string StateBackgroundColor { get; set; }

        private bool _isChecked;
        public bool IsChecked
        {
            get { return _isChecked; }
            set { Set(ref _isChecked, value); }
        }

        private bool _isShowCheckBox;
        public bool IsShowCheckBox
        {
            get { return _isShowCheckBox; }
            set { Set(ref _isShowCheckBox, value); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
