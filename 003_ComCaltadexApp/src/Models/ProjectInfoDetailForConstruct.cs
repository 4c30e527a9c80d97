using System.Collections.ObjectModel;
using System.Linq;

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

        private bool isCheck;

        /// <summary>
        /// Checking or unchecking the project does the same to its enabled zones, unless a zone's own
        /// click is setting it (IsTriggerIsCheck false meanwhile).
        /// </summary>
        public bool IsCheck
        {
            get { return isCheck; }
            set
            {
                isCheck = value;
                if (IsTriggerIsCheck)
                {
                    foreach (var zone in this.Where(z => z.IsEnabled))
                    {
                        zone.IsChecked = value;
                    }
                }
            }
        }

        public bool IsTriggerIsCheck { get; set; } = true;

        /// <summary>
        /// Whether a click on one of the project's zones checks it.
        /// </summary>
        public bool isTriggerZoneIsChecked { get; set; } = true;

        public bool IsShowCheckBoxProject { get; set; }

        public bool IsListViewNumberone { get; set; }
    }
}
