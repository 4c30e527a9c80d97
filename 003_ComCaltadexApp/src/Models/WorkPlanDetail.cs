namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A work plan as the server sends it (ISecurityBLL.InitWorkPlanDetails).
    /// </summary>
    public class WorkPlanDetail
    {
        public string Id { get; set; }
    }
}
