using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The lines (routes) downloaded for fire hidden-danger work.
    /// </summary>
    public class DeviceInformationInfoDao : BaseDao<DeviceInformationInfoDao, DeviceInformationInfo>
    {
    }
}
