using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One line (route) in the device lists, with its hidden-danger counts, and whether its row shows its tick
    /// box and is ticked.
    /// </summary>
    public class DeviceInfoListDetail : INotifyPropertyChanged
    {
        public string Id { get; set; }
        public string RouteName { get; set; }
        public string UnitName { get; set; }
        public string TotalNum { get; set; }
        public string GovernmentNum { get; set; }
        public string NoGovernmentNum { get; set; }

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
