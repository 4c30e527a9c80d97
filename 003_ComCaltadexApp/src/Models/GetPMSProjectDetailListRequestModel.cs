namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Asks for the file types and files of a PMS project.
    /// </summary>
    public class GetPMSProjectDetailListRequestModel
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string ProjectId { get; set; }
    }
}
