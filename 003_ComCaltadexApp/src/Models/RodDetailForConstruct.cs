namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction rod point's form, read from its cell rows.
    /// </summary>
    public class RodDetailForConstruct
    {
        public string MainId { get; set; }
    }
}
