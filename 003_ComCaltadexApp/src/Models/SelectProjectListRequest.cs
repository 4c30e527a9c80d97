namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the projects a work order may take (SELECT_PROJECT_LIST), which no screen asks for.
    /// </summary>
    public class SelectProjectListRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
    }
}
