namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of a team's leader and members (GET_TEAMPERSON): the team, one page, the search text.
    /// </summary>
    public class TeamPersonManageRequest : ListRequestModel
    {
        public string TeamId { get; set; }
    }
}
