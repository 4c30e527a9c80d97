namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of a rural self-built site's rectification (NC_SITE_PATROL_MANAGE_RECTIFICATION).
    /// </summary>
    public class NCViolationHandlingDetailsRequest : ViolationHandlingDetailsRequest
    {
    }
}
