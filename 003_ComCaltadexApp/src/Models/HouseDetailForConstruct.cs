namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction house point's form, read from its cell rows.
    /// </summary>
    public class HouseDetailForConstruct : PointDetailForConstruct
    {
        public HouseDetailForConstruct()
        {
            ParentLabel = "上级设施";
        }

        public string HouseName { get; set; }
        public string HouseNameLabel { get; set; } = "户主名称";
        public string HouseState { get; set; }
        public string HouseStateLabel { get; set; } = "下户状态";
        public string DistanceLabel { get; set; } = "距离";
        public string Epitopes { get; set; }
        public string EpitopesLabel { get; set; } = "表位数";
        public string HouseholdNumbers { get; set; }
        public string HouseholdNumbersLabel { get; set; } = "户数";
        public string HouseLineNumbers { get; set; }
        public string HouseLineNumbersLabel { get; set; } = "下户线数";
        public string UserMeterStyle { get; set; }
        public string UserMeterStyleLabel { get; set; } = "表箱类型";
    }
}
