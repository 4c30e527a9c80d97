namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction point's form: what all construction point kinds share.
    /// </summary>
    public class PointDetailForConstruct : PointDetail
    {
    }
}
