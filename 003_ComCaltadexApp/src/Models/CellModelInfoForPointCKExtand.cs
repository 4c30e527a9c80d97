namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A code row of a construction point with the point's position (CurLatitude/CurLongitude),
    /// its parent and the parent's position.
    /// </summary>
    public class CellModelInfoForPointCKExtand : CellModelInfoForPoint
    {
        public double CurLatitude { get; set; }
        public double CurLongitude { get; set; }
        public string ParentId { get; set; }
        public double ParLatitude { get; set; }
        public double ParLongitude { get; set; }
    }
}
