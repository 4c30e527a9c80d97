namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// What the construction map's point panel shows of a clicked point: its kind, code (or house
    /// or corner name), parent and distance, a feature's type and height, a transformer's rods;
    /// the *ItemBool flags say which rows apply.
    /// </summary>
    public class PointSurveyInfoForConstruct
    {
        public string PointType { get; set; }
        public string Code { get; set; }
        public bool CodeItemBool { get; set; }
        public string HouseName { get; set; }
        public bool HouseNameItemBool { get; set; }
        public string CornerName { get; set; }
        public bool CornerNameItemBool { get; set; }
        public string Parent { get; set; }
        public string Distance { get; set; }
        public string DistanceLabel { get; set; }
        public string FeatureType { get; set; }
        public string FeatureHeight { get; set; }
        public string MainTowerId { get; set; }
        public string SideTowerId { get; set; }
    }
}
