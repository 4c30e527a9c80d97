namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// What every line segment between two construction points holds (its ends, survey and
    /// remarks); the construction map's lines carry one as their BindingContext.
    /// </summary>
    public class SegmentDetailForConstruct : SegmentDetail
    {
    }
}
