using System.ComponentModel;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A zone as a row of the project lists: its details, and the row's state (check box shown
    /// and ticked, last row of its project); its tick shows each change.
    /// </summary>
    public class ZoneInfoDetailExt : ZoneInfoDetail, INotifyPropertyChanged
    {
        public ZoneInfoDetailExt(ZoneInfoDetail detail)
        {
            foreach (var property in typeof(ZoneInfoDetail).GetProperties())
            {
                if (property.CanWrite)
                {
                    property.SetValue(this, property.GetValue(detail));
                }
            }
        }

        private bool isChecked;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsChecked
        {
            get => isChecked;
            set { isChecked = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsChecked))); }
        }

        public bool IsShowCheckBox { get; set; }

        public bool IsLastItem { get; set; }
    }
}
