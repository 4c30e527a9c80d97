using System.ComponentModel;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// A year ("2026年") or month ("03月") to choose, and whether it is chosen.
    /// </summary>
    public class ChoiceYearDetail : INotifyPropertyChanged
    {
        private bool _isChecked;

        public event PropertyChangedEventHandler PropertyChanged;

        public string YearMonthValue { get; set; }

        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                _isChecked = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsChecked)));
            }
        }
    }
}
