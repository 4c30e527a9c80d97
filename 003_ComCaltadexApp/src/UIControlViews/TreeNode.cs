using System.ComponentModel;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// A node of a tree kept as a flat list: its id, its parent's id (empty at a root) and
    /// whether it shows its children.
    /// </summary>
    public class TreeNode : INotifyPropertyChanged
    {
        private bool _expand;

        public event PropertyChangedEventHandler PropertyChanged;

        public string NodeId { get; set; }
        public string ParendId { get; set; }

        public bool Expand
        {
            get { return _expand; }
            set
            {
                _expand = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Expand)));
            }
        }
    }
}
