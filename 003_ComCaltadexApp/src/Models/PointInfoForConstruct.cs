namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A point of a construction survey.
    /// </summary>
    public class PointInfoForConstruct : PointInfo
    {
        public string DataFlag { get; set; }
    }
}
