namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of ADD_BZ_EPIDEMIC_MANAGE (SupervisionWorkHttp.AddBzEpidemicManage, which nothing calls).
    /// </summary>
    public class EpidemicManageRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
    }
}
