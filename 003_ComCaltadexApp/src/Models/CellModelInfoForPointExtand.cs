namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A field row of a point with what its point holds: the point's code (SortCode), position and
    /// parent, and the parent's position; CodeType is the point's kind.
    /// </summary>
    public class CellModelInfoForPointExtand : CellModelInfoForPoint
    {
        public string SortCode { get; set; }
        public string CodeType { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string ParentId { get; set; }
        public double ParLatitude { get; set; }
        public double ParLongitude { get; set; }
    }
}
