using System;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the login, logout and password requests. UserCode points at the password
    /// (SetSercurityString); BaseHttp sends the string it points at.
    /// </summary>
    public class UserRequestModel
    {
        public string Username { get; set; }
        public IntPtr UserCode { get; set; }
        public bool IsISC { get; set; }
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
    }
}
