using System.Collections.ObjectModel;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The logs of one month (Date, "yyyy-MM"), a group of the log list.
    /// </summary>
    public class LogInfoForDate : ObservableCollection<LogDetail>
    {
        public string Date { get; set; }
    }
}
