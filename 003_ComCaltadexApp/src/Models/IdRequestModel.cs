namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of a request about one record (a sign-in code, a team member): its Id.
    /// </summary>
    public class IdRequestModel
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string Id { get; set; }
    }
}
