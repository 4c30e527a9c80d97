using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One button of a button row that keeps one chosen (the material stores of the add-material
    /// page): its value (Id), text, and whether it is the chosen one with the colours it shows.
    /// </summary>
    public class Common_SelectedButtonModel : INotifyPropertyChanged
    {
        private bool _selected;
        private string _textColor;
        private string _backgroundColor;

        public event PropertyChangedEventHandler PropertyChanged;

        public object Id { get; set; }
        public string Text { get; set; }

        public bool Selected
        {
            get { return _selected; }
            set { Set(ref _selected, value); }
        }

        public string TextColor
        {
            get { return _textColor; }
            set { Set(ref _textColor, value); }
        }

        public string BackgroundColor
        {
            get { return _backgroundColor; }
            set { Set(ref _backgroundColor, value); }
        }

        private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
