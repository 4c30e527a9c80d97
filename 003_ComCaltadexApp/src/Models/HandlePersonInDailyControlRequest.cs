namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of people added to or taken from a daily plan's list (SAVE_CONSTRUCTIONPERSON, DELETE_CONSTRUCTIONPERSON): the plan (id), its module and the people's ids joined by commas.
    /// </summary>
    public class HandlePersonInDailyControlRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string id { get; set; }
        public string modelName { get; set; }
        public string unitPeopleId { get; set; }
    }
}
