namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A line segment of a construction survey.
    /// </summary>
    public class SegmentForConstruct : Segment
    {
        public string DataFlag { get; set; }
    }
}
