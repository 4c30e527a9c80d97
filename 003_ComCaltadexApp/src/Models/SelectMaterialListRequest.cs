namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the materials a work order may take (SELECT_MATERIAL_LIST): a page of them, searched.
    /// </summary>
    public class SelectMaterialListRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string PageIndex { get; set; }
        public string SearchKey { get; set; }
    }
}
