namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction house point's form, read from its cell rows.
    /// </summary>
    public class HouseDetailForConstruct
    {
        public string MainId { get; set; }
    }
}
