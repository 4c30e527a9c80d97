namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One key and value read by a query (a point's voltage, a city id).
    /// </summary>
    public class TempModel
    {
        public string Key { get; set; }
        public string FormValue { get; set; }
    }
}
