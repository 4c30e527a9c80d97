namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A building's household table: households, floors (Epitopes) and the meter box's distance.
    /// </summary>
    public class HouseTableDetail
    {
        public string HouseholdNumbers { get; set; }
        public string HouseholdNumbersLabel { get; set; }
        public string Epitopes { get; set; }
        public string EpitopesLabel { get; set; }
        public string MeterboxLength { get; set; }
        public string MeterboxLengthLabel { get; set; }
    }
}
