using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One user's recent tasks, kept as JSON in the "TaskInfo" setting.
    /// </summary>
    public class UserTaskInfo
    {
        public string UserId { get; set; }

        public List<TaskInfoModels> TaskInfo { get; set; }
    }
}
