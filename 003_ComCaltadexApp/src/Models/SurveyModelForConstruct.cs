using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One submitted construction survey: its zone (Projectid), its rows, segments, points and
    /// the points' materials.
    /// </summary>
    public class SurveyModelForConstruct
    {
        public string Projectid { get; set; }
        public string Surveyid { get; set; }
        public List<FormCellModel> CellModelInfoForZones { get; set; }
        public List<SegmentModel> Segments { get; set; }
        public List<PointInfoModelForConstruct> Points { get; set; }
        public List<MaterialDetailModel> MaterialDetailModels { get; set; }
    }
}
