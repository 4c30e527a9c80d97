using System;
using System.ComponentModel;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One line of the point list: the point's code, kind and state, and whether it is chosen.
    /// The list runs in the order of the points' codes (SortCode, a number); the list shows each
    /// change of a line's check box and of its being chosen.
    /// </summary>
    public class PointListEntity : IComparable<PointListEntity>, INotifyPropertyChanged
    {
        public string PointId { get; set; }
        public string PointCode { get; set; }
        public string PointType { get; set; }
        public string PointState { get; set; }
        public string SortCode { get; set; }
        private bool isChecked;
        private bool isShowCheckBox;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsChecked
        {
            get => isChecked;
            set { isChecked = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsChecked))); }
        }

        public bool IsShowCheckBox
        {
            get => isShowCheckBox;
            set { isShowCheckBox = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsShowCheckBox))); }
        }

        public bool IsCanViewPosition { get; set; }

        public int CompareTo(PointListEntity other)
        {
            int.TryParse(SortCode, out int code);
            int.TryParse(other?.SortCode, out int otherCode);
            return code.CompareTo(otherCode);
        }
    }
}
