namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A building's household table: households, floors (Epitopes) and the meter box's distance.
    /// </summary>
    public class HouseTableDetail
    {
        public string HouseholdNumbers { get; set; }
        public string HouseholdNumbersLabel { get; set; } = "户数";
        public string Epitopes { get; set; }
        public string EpitopesLabel { get; set; } = "表位数";
        public string MeterboxLength { get; set; }
        public string MeterboxLengthLabel { get; set; } = "表箱长度";
    }
}
