using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// The map markers (maintenance points) of a zone.
    /// </summary>
    public interface IMarkerBLL
    {
        List<MarkerInfo> GetMarkerInfoListByProjectId(string projectId);
    }
}
