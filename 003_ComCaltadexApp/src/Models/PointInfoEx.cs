namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Where a construction point belongs, for naming its attachments.
    /// </summary>
    public class PointInfoEx
    {
        public string PointId { get; set; }

        public string ProjectName { get; set; }

        public string ZoneName { get; set; }

        public string Code { get; set; }

        public string RodType { get; set; }
    }
}
