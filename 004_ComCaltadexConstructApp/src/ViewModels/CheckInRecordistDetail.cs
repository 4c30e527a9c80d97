namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// One punch of the supervisor: where and when.
    /// </summary>
    public class CheckInRecordistDetail
    {
        public string Id { get; set; }
        public string ProjectName { get; set; }
        public string CompanyName { get; set; }
        public string PunchTime { get; set; }
    }
}
