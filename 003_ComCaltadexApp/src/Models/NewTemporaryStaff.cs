namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of a new temporary worker (ADD_TEMPORARY_PERSON).
    /// </summary>
    public class NewTemporaryStaff
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string Name { get; set; }
        public string Sex { get; set; }
        public string Phone { get; set; }
        public string IdCard { get; set; }
        public string Company { get; set; }
    }
}
