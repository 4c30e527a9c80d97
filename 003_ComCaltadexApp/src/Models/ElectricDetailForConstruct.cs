namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction electric point's form, read from its cell rows.
    /// </summary>
    public class ElectricDetailForConstruct
    {
        public string MainId { get; set; }
    }
}
