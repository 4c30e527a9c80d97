using System.ComponentModel;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A typical violation clause (典型违章条款): its number, text, type and nature, and the colour of its row
    /// (darker while chosen).
    /// </summary>
    public class ViolationClauseDetail : INotifyPropertyChanged
    {
        public string Id { get; set; }
        public string ViolationContent { get; set; }
        public string ViolationType { get; set; }
        public string ViolationNature { get; set; }

        private string _itemBackgroundColor = "#EEEEEE";
        public string ItemBackgroundColor
        {
            get { return _itemBackgroundColor; }
            set
            {
                _itemBackgroundColor = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ItemBackgroundColor)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
