namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the staff qualification list (STAFF_QUERY_LIST): one page of the staff that the search text finds.
    /// </summary>
    public class StaffQueryListRequest : ListRequestModel
    {
    }
}
