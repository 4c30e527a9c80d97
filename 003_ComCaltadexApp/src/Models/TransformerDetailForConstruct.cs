namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction transformer point's form, read from its cell rows.
    /// </summary>
    public class TransformerDetailForConstruct
    {
        public string MainId { get; set; }
    }
}
