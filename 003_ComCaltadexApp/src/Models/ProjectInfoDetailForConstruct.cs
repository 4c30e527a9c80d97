using System.Collections.ObjectModel;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction project as a group of the project lists: its zones, and the group's check
    /// box state.
    /// </summary>
    public class ProjectInfoDetailForConstruct : ObservableCollection<ZoneInfoDetailExtForConstruct>
    {
        public string UpperProjectId { get; set; }

        public string UpperProjectName { get; set; }

        public string ProjectCreateTime { get; set; }

        public bool IsCheck { get; set; }

        public bool IsShowCheckBoxProject { get; set; }

        public bool IsListViewNumberone { get; set; }
    }
}
