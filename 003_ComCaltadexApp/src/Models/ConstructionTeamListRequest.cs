namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the construction team list (GET_CONSTRUCTIONTEAM): one page of the teams that the search text finds.
    /// </summary>
    public class ConstructionTeamListRequest : ListRequestModel
    {
    }
}
