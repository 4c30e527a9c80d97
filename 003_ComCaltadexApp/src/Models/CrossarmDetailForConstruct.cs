namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction crossarm point's form, read from its cell rows.
    /// </summary>
    public class CrossarmDetailForConstruct
    {
        public string MainId { get; set; }
    }
}
