namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the rectification list (MATERIA_RECTIFICATION): a page of the materials to rectify, searched.
    /// </summary>
    public class GetMaterialRectificationInfoRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string PageIndex { get; set; }
        public string SearchKey { get; set; }
    }
}
