namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of a person's qualification file (STAFF_QUERY_DETAIL): the person's id.
    /// </summary>
    public class StaffQueryDetailRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string id { get; set; }
    }
}
