namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction feature point's form, read from its cell rows.
    /// </summary>
    public class FeatureDetailForConstruct
    {
        public string MainId { get; set; }
    }
}
