namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the delete and the detail of one team member (DELETE_PERSON, GET_PERSONDETAIL): the member's Id.
    /// </summary>
    public class TeamPersonHandleRequest : IdRequestModel
    {
    }
}
