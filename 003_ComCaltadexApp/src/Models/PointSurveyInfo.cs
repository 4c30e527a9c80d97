namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// What the edit-pin view shows of a clicked point: its type, code, parent, distance, and the
    /// parts of the view that apply to it.
    /// </summary>
    public class PointSurveyInfo
    {
        public string PointType { get; set; }

        public string TypeValue { get; set; }

        public string SwitchType { get; set; }

        public string CodeName { get; set; }

        public string CodeValue { get; set; }

        public string Parent { get; set; }

        public string Distance { get; set; }

        public string DistanceLabel { get; set; }

        public string LatLng { get; set; }

        public string FeatureType { get; set; }

        public string FeatureHeight { get; set; }

        public string MainTowerId { get; set; }

        public string MainTowerCode { get; set; }

        public string SideTowerId { get; set; }

        public string SideTowerCode { get; set; }

        public bool IsShowCodeName { get; set; }

        public bool IsShowEdit { get; set; }

        public bool IsShowEditLayout { get; set; } = true;

        public bool IsShowFeatureLayout { get; set; }

        public bool IsShowTransformer { get; set; }
    }
}
