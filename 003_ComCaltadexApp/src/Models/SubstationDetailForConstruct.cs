namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction substation point's form, read from its cell rows.
    /// </summary>
    public class SubstationDetailForConstruct : PointDetailForConstruct
    {
        public string SubstationName { get; set; }
        public string SubstationNameLabel { get; set; }
    }
}
