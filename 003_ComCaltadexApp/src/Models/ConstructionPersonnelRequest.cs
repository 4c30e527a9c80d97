namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the people of a week plan (weekId, isWeekPlan) or of a daily plan (dailyControlId) (GET_CONSTRUCTIONPERSON), a page of them.
    /// </summary>
    public class ConstructionPersonnelRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string weekId { get; set; }
        public string dailyControlId { get; set; }
        public bool isWeekPlan { get; set; }
        public string PageIndex { get; set; }
    }
}
