namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction corner point's form, read from its cell rows.
    /// </summary>
    public class CornerDetailForConstruct : PointDetailForConstruct
    {
        public string CornerName { get; set; }
        public string CornerNameLabel { get; set; } = "转角名称";
    }
}
