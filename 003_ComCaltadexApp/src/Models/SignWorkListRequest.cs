namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of today's duty sign lists (TODAY_SIGNWORK_LIST): one page, the search text.
    /// </summary>
    public class SignWorkListRequest : ListRequestModel
    {
    }
}
