namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the sampling library (ACCEPPT_CHECK_LIBRARY), searched.
    /// </summary>
    public class SampleLibraryRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string searchKey { get; set; }
    }
}
