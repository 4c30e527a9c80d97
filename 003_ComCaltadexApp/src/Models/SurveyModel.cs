using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One submitted survey, in the shape SURVEY_DATA hands it back: the zone (Projectid), its survey rows (object), points and segments.
    /// </summary>
    public class SurveyModel
    {
        public string Projectid { get; set; }
        public string Surveyid { get; set; }
        public List<CellModelInfoForZone> Object { get; set; }
        public List<PointModel> Points { get; set; }
        public List<SegmentModel> Segments { get; set; }
    }
}
