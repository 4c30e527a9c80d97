using System.Collections.ObjectModel;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A project as a group of the project lists: its zones, and the group header's state.
    /// </summary>
    public class ProjectInfoDetail : ObservableCollection<ZoneInfoDetailExt>
    {
        public string UpperProjectId { get; set; }

        public string UpperProjectName { get; set; }

        public string ProjectCreateTime { get; set; }

        public bool IsCheck { get; set; }

        public bool IsShowCheckBoxProject { get; set; }

        /// <summary>
        /// False for the first group (no divider above it).
        /// </summary>
        public bool IsListViewNumberone { get; set; }
    }
}
