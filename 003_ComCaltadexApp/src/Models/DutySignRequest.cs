namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of one person's duty sign-in (DUTY_SIGN): the person's sign record (Id) and the time signed.
    /// </summary>
    public class DutySignRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string Id { get; set; }
        public string SignTime { get; set; }
    }
}
