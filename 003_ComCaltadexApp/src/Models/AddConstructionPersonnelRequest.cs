namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the team people who may be added to a daily plan (GET_ADDPERSON): the plan (id), its module, searched, a page of them.
    /// </summary>
    public class AddConstructionPersonnelRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string id { get; set; }
        public string modelName { get; set; }
        public string SearchKey { get; set; }
        public string PageIndex { get; set; }
    }
}
