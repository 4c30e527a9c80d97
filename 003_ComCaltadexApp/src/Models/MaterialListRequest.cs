namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the material projects on offer (MATERIA): a page of them, searched.
    /// </summary>
    public class MaterialListRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string PageIndex { get; set; }
        public string PageSearchKey { get; set; }
    }
}
