namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of a rectification's details (MATERIA_RECTIFICATION_CHECK): the rectification's id.
    /// </summary>
    public class HandleMaterialRectificationInfoRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string ID { get; set; }
    }
}
