namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Asks for a page of the supervision logs' projects, by name, year, batch and city company.
    /// </summary>
    public class GetProjectListInfoRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string PageIndex { get; set; }
        public string SearchKey { get; set; }
        public string Year { get; set; }
        public string Batch { get; set; }
        public string MunicipalCompanyId { get; set; }
    }
}
