namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the supervisor's projects (GET_PUNCH_PROJECT_LIST): the supervisor is the token's user.
    /// </summary>
    public class ProjectNameRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
    }
}
