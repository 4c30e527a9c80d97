using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A submitted point with its rows.
    /// </summary>
    public class PointModel
    {
        public string Pointid { get; set; }
        public string Type { get; set; }
        public int Code { get; set; }
        public string Parent { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public int ReformFlag { get; set; }
        public List<CellModelInfoForPoint> Object { get; set; }
    }
}
