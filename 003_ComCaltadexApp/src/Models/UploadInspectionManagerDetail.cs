namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The inspection in an upload: its work order, mode, unit, inspectors and dates.
    /// </summary>
    public class UploadInspectionManagerDetail
    {
        public string Id { get; set; }
        public string DayCode { get; set; }
        public string InspectionMode { get; set; }
        public string InspectionUnit { get; set; }
        public string Inspectors { get; set; }
        public string InspectionDate { get; set; }
        public string CreatedTime { get; set; }
    }
}
