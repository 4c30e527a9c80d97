using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A project as a group of the project lists: its zones, and the group header's state (its tick
    /// shows each change).
    /// </summary>
    public class ProjectInfoDetail : ObservableCollection<ZoneInfoDetailExt>
    {
        public string UpperProjectId { get; set; }

        public string UpperProjectName { get; set; }

        public string ProjectCreateTime { get; set; }

        private bool isCheck;

        public bool IsCheck
        {
            get => isCheck;
            set { isCheck = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsCheck))); }
        }

        public bool IsShowCheckBoxProject { get; set; }

        /// <summary>
        /// False for the first group (no divider above it).
        /// </summary>
        public bool IsListViewNumberone { get; set; }
    }
}
