using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction point as the submit sends it: its place, kind, code, parent, fields and the
    /// ids of its attachments.
    /// </summary>
    public class PointInfoModelForConstruct
    {
        public string Pointid { get; set; }
        public string Type { get; set; }
        public int Code { get; set; }
        public string Parent { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Altitude { get; set; }
        public List<FormCellModel> CellModelInfoForPoints { get; set; }
        public List<string> AttachIdList { get; set; }
    }
}
