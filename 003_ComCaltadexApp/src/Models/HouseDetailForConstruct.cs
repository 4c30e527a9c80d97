namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction house point's form, read from its cell rows.
    /// </summary>
    public class HouseDetailForConstruct : PointDetailForConstruct
    {
        public string HouseName { get; set; }
        public string HouseNameLabel { get; set; }
        public string HouseState { get; set; }
        public string HouseStateLabel { get; set; }
        public string DistanceLabel { get; set; }
        public string Epitopes { get; set; }
        public string EpitopesLabel { get; set; }
        public string HouseholdNumbers { get; set; }
        public string HouseholdNumbersLabel { get; set; }
        public string HouseLineNumbers { get; set; }
        public string HouseLineNumbersLabel { get; set; }
        public string UserMeterStyle { get; set; }
        public string UserMeterStyleLabel { get; set; }
    }
}
