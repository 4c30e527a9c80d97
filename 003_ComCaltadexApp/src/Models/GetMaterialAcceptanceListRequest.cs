using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the delivered materials awaiting acceptance (GET_MATERIA_LIST): a page of them,
    /// searched and filtered by unit, year, batch, project and material type and arrival days.
    /// </summary>
    public class GetMaterialAcceptanceListRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string pageIndex { get; set; }
        public string searchKey { get; set; }
        public List<string> deptLevel { get; set; }
        public List<string> year { get; set; }
        public List<string> batch { get; set; }
        public List<string> itemType { get; set; }
        public List<string> materialType { get; set; }
        public string startTime { get; set; }
        public string endTime { get; set; }
    }
}
