namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A recently opened task of the home page's task list: 0 a survey zone, 1 a construction zone.
    /// </summary>
    public class TaskInfoModels
    {
        public string TaskId { get; set; }

        public int TaskType { get; set; }

        public string TaskTime { get; set; }
    }
}
