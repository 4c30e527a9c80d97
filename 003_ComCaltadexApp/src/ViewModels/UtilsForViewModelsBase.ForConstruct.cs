using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.ViewModels
{
    public static partial class UtilsForViewModelsBase
    {
        /// <summary>
        /// Groups construction zones into their projects, newest project first; each project's
        /// zones keep their order and all but the last draw a separator.
        /// </summary>
        public static ObservableCollection<ProjectInfoDetailForConstruct> ZoneInfoToProjectInfoForConstruct(List<ZoneInfoDetailExtForConstruct> zoneInfos)
        {
            var projects = new ObservableCollection<ProjectInfoDetailForConstruct>();
            var groups = zoneInfos.GroupBy(z => new { z.UpperProjectId, z.UpperProjectName, z.CreateTime })
                .Select(g => new ProjectInfoDetailForConstruct { UpperProjectId = g.Key.UpperProjectId, UpperProjectName = g.Key.UpperProjectName, ProjectCreateTime = g.Key.CreateTime })
                .OrderByDescending(p => p.ProjectCreateTime);
            foreach (var project in groups)
            {
                var zones = zoneInfos.Where(z => z.UpperProjectId == project.UpperProjectId).ToList();
                for (int i = 0; i < zones.Count; i++)
                {
                    zones[i].IsLastItem = i != zones.Count - 1;
                    project.Add(zones[i]);
                }
                project.IsListViewNumberone = projects.Any();
                projects.Add(project);
            }
            return projects;
        }
    }
}
