namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction cable point's form, read from its cell rows.
    /// </summary>
    public class CableDetailForConstruct
    {
        public string MainId { get; set; }
    }
}
