namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A work schedule (工作计划明细) as the server sends it (ISecurityBLL.InitJobScheduleDetails, GetPlanDetailInfo).
    /// </summary>
    public class JobScheduleDetail
    {
        public string Id { get; set; }
    }
}
