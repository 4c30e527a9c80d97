namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// What a surveyed point says about itself when designs are looked up for it.
    /// </summary>
    public class PointInformation
    {
        public string Type { get; set; }
        public string Material { get; set; }
        public string Subsection { get; set; }
        public string Height { get; set; }
        public string Radius { get; set; }
        public string Mode { get; set; }
    }
}
